/*
 * A UI window whose lifecycle hooks are written in Lua. The global Lua table named by UIKeyName
 * supplies OnInit, OnOpen, OnClose, OnUpdate and OnDestroy, and GenerateDelegate binds them from
 * the shared LuaBehavManager environment. A function missing from the table leaves its delegate
 * null, and that hook is skipped. ClearLuaDelegate drops every binding, so the next OnWindowOpen
 * binds them again and runs OnInit again.
 */
using System.Collections;
using IxdeZo.Lua;
using FensaVel.UI;
using UnityEngine;
using XLua;

namespace IxdeZo.Lua
{
    [LuaCallCSharp(GenFlag.No)]
    public class UILuaBehavior : MMUIBaseWindow
    {
        public string UIKeyName;

        /// <summary>
        /// True once GenerateDelegate has bound the hooks. OnWindowOpen checks it to rebind after
        /// ClearLuaDelegate.
        /// </summary>
        bool geneDelegate = false;
        
        #region UIDelegates

        UIVoidDelegate onInit;
        UIVoidDelegate onClose;
        UIVoidDelegate onDestroy;
        UIVoidDelegate onUpdate;
        
        UIOpenDelegate onOpen;
        #endregion

        public override void LoadContent()
        {
            base.LoadContent();
        }

        public override void OnInitialize()
        {
            base.OnInitialize();
            // Binds unconditionally, so the Lua table must already exist when the window
            // initializes.
            GenerateDelegate();
            if(onInit != null) onInit();
        }

        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);

            if (!geneDelegate)
            {
                GenerateDelegate();
                if(onInit != null) onInit();
            }

            if(onOpen != null) onOpen(hash, windowInfoData);
        }

        public override void OnWindowClose(Hashtable hash)
        {
            base.OnWindowClose(hash);
            if(onClose != null) onClose();
        }

        public void ClearLuaDelegate()
        {
            onInit = null;
            onClose = null;
            onDestroy = null;
            onUpdate = null;
            onOpen = null;

            geneDelegate = false;
        }

        public void GenerateDelegate()
        {
            // GetInPath follows dotted paths from the Lua globals. For example, a UIKeyName of
            // "Bag" reads Bag.OnInit.
            onInit = LuaBehavManager.Instance.SharedLuaEnv.Global.GetInPath<UILuaBehavior.UIVoidDelegate>(UIKeyName + ".OnInit");
            onClose = LuaBehavManager.Instance.SharedLuaEnv.Global.GetInPath<UILuaBehavior.UIVoidDelegate>(UIKeyName + ".OnClose");
            onDestroy = LuaBehavManager.Instance.SharedLuaEnv.Global.GetInPath<UILuaBehavior.UIVoidDelegate>(UIKeyName + ".OnDestroy");
            onUpdate = LuaBehavManager.Instance.SharedLuaEnv.Global.GetInPath<UILuaBehavior.UIVoidDelegate>(UIKeyName + ".OnUpdate");
            onOpen = LuaBehavManager.Instance.SharedLuaEnv.Global.GetInPath<UILuaBehavior.UIOpenDelegate>(UIKeyName + ".OnOpen");

            geneDelegate = true;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            if(onDestroy != null) onDestroy();
        }

        void Update()
        {
            if(onUpdate != null) onUpdate();
        }

        #region Delegates

        [CSharpCallLua]
        public delegate void UIVoidDelegate();

        [CSharpCallLua]
        public delegate void UIOpenDelegate(Hashtable hash, MMUIWindowInfo windowInfoData);
        
        #endregion
    }
}
