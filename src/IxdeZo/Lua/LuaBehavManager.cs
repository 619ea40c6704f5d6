/*
 * Owns the single XLua environment that runs the game's Lua scripts, and loads script sources by
 * name from the shared asset bundle. OnInit creates the environment and registers the loader,
 * Update ticks it each frame and OnDestroy disposes it. DoHotFix and ReloadLuaScripts therefore
 * work only between init and destroy.
 */
using System;
using IxdeZo.AB;
using FensaVel.UI;
using UnityEngine;
using XLua;

namespace IxdeZo.Lua
{
    public class LuaBehavManager : MonoSingleton<LuaBehavManager>
    {
        public LuaEnv SharedLuaEnv;
        
        protected override void OnInit()
        {
            base.OnInit();
            SharedLuaEnv = new LuaEnv();
            SharedLuaEnv.AddLoader(ResourceLoader);
        }
        
        /// <summary>
        /// 执行热更新代码
        /// </summary>
        public void DoHotFix()
        {
            // Runs the Lua module "Main" through the registered loader. Hotfix patches take effect
            // only after this call.
            SharedLuaEnv.DoString("require 'Main'");
        }

        public void ReloadLuaScripts()
        {
            Singleton<MMUIManager>.Instance.ClearAllLuaDelegate();
            // Window Lua delegates are cleared first. ReloadAll is looked up as a Lua global; if
            // it is missing, nothing reloads, yet the success line is still logged.
            Action reloadAction = SharedLuaEnv.Global.Get<Action>("ReloadAll");
            if (reloadAction != null)
            {
                reloadAction();
            }

            Debug.Log("reload lua scripts success");
        }

        void Update()
        {
            if(SharedLuaEnv != null)
            {
                SharedLuaEnv.Tick();
            }
        }

        void OnDestroy()
        {
            SharedLuaEnv.Dispose();
        }

        /// <summary>
        /// The loader used by require looks up a TextAsset whose name is the module name unchanged.
        /// Returning null lets XLua try its other loaders.
        /// </summary>
        private byte[] ResourceLoader(ref string fileName)
        {
            TextAsset asset = Singleton<AssetBundleManager>.Instance.AssetBundleData.LoadAsset<TextAsset>(fileName);
            return asset != null ? asset.bytes : null;
        }
    }
}
