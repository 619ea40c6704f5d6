/*
 * Forwards a GameObject's Update and OnDestroy to the Lua callbacks assigned to its two public
 * actions. An action that is not assigned is skipped.
 */
using System;
using UnityEngine;
using XLua;

namespace IxdeZo.Lua
{
    [LuaCallCSharp(GenFlag.No)]
    public class LuaWithMono : MonoBehaviour 
    {
        public Action LuaOnUpdate;
        public Action LuaOnDestroy; 

		void Update()
		{
			if(LuaOnUpdate != null) LuaOnUpdate();
		}

        void OnDestroy()
        {
			if(LuaOnDestroy != null) LuaOnDestroy();
        }
    }
}
