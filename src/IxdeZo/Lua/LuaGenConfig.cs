/*
 * Lists extra types for XLua's code generation. CustomLuaCallCS names the UI widget, tween and
 * Hashtable types that Lua scripts call into. CustomCSCallLua names the delegate type that C# may
 * obtain from a Lua function.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace IxdeZo.Lua
{
    public static class LuaGenConfig
    {
        [LuaCallCSharp(GenFlag.No)]
        public static List<Type> CustomLuaCallCS = new List<Type>()
                                                   {
                                                       typeof(UIWidget),
                                                       typeof(UIButton),
                                                       typeof(UITexture),
                                                       typeof(UIEventListener),
                                                       typeof(UIPanel),
                                                       typeof(UILabel),
                                                       typeof(UISprite),
                                                       typeof(UIScrollView),
                                                       typeof(TweenPosition),
                                                       typeof(TweenScale),
                                                       typeof(Hashtable)
                                                   };

        /// <summary>
        /// A Lua function can be turned into a C# delegate only when that delegate type is
        /// registered for CSharpCallLua. The ChestTaskInfo predicate is the only such type listed
        /// here.
        /// </summary>
        [CSharpCallLua]
        public static List<Type> CustomCSCallLua = new List<Type>
                                                   {
                                                       typeof(Predicate<IxdeZo.Data.ChestTaskInfo>)
                                                   };
    }
}
