/*
 * Exposes IxdeZo.Data.RandomNameManager objects to Lua. __Register installs eleven instance
 * methods, six properties that Lua can both read and write, a constructor, and an
 * UnderlyingSystemType class field. Each callback receives only the Lua state pointer and looks up
 * the ObjectTranslator tied to that state. It reads the target object from stack slot 1 and any
 * argument from slot 2, calls the C# member, and pushes the result back. C# exceptions become Lua
 * errors whose message is "c# exception:" followed by the exception text.
 */
using System;
using System.Collections.Generic;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataRandomNameManagerWrap
    {
        /// <summary>
        /// Entry point that fills the object side first (methods, getters and setters between the
        /// Begin and End object calls), then the class side. Each group must stay inside its own
        /// Begin and End pair, and __Register has to run before Lua code can use these member names
        /// on a RandomNameManager.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 11, 6, 6 match the registrations that follow: no metamethods, eleven
            // METHOD_IDX entries, six getters and six setters. Adding or removing a RegisterFunc
            // below means changing the matching count here too.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.RandomNameManager), L, translator, 0, 11, 6, 6, -1);

            // The string is the name Lua code calls, as in mgr:GenerateARandomName(), so renaming
            // a string here changes the Lua-facing API without touching the C# method.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateARandomName", _m_GenerateARandomName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode0", _m_GenerateInMode0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode1", _m_GenerateInMode1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode2", _m_GenerateInMode2);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode3", _m_GenerateInMode3);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode4", _m_GenerateInMode4);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GenerateInMode5", _m_GenerateInMode5);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNameContainForbiddenWord", _m_IsNameContainForbiddenWord);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNameContainBlankOrSomeOhterSymbol", _m_IsNameContainBlankOrSomeOhterSymbol);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CopeWithForbiddenWord", _m_CopeWithForbiddenWord);

            // Each property name gets one GETTER_IDX and one SETTER_IDX entry, so from Lua it
            // reads and writes like a field, as in t = mgr.WesternPart or mgr.WesternPart = t.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WesternPart", _g_get_WesternPart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EasternMalePart", _g_get_EasternMalePart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EasternFemalePart", _g_get_EasternFemalePart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EngNPart", _g_get_EngNPart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EngAPart", _g_get_EngAPart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ForbiddenString", _g_get_ForbiddenString);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WesternPart", _s_set_WesternPart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EasternMalePart", _s_set_EasternMalePart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EasternFemalePart", _s_set_EasternFemalePart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EngNPart", _s_set_EngNPart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EngAPart", _s_set_EngAPart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ForbiddenString", _s_set_ForbiddenString);

            // Closes the instance registration begun above; it must come after every object-side
            // RegisterFunc call.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.RandomNameManager), L, translator, null, null, null, null, null);

            // Class-level registration: __CreateInstance becomes the constructor Lua reaches
            // through the class table. The counts 1, 0, 0 cover the single class field registered
            // next, with no static getters or setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.RandomNameManager), L, __CreateInstance, 1, 0, 0);
            // Puts the C# Type object on the class table, so Lua can get the System.Type of
            // RandomNameManager without an instance.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.RandomNameManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.RandomNameManager), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback lets this static method be called back from native Lua code on AOT
        /// platforms such as IL2CPP. Every callback here takes only the Lua state and returns the
        /// number of results it left on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // The translator is looked up on each call because the callback is static and gets
            // only the state pointer. It maps Lua values to C# objects and back.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack of exactly one value means the constructor got no arguments besides the
                // value it was called through, so only the parameterless constructor is reachable.
                // A call with an argument, such as RandomNameManager(x), leaves two values and
                // falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.RandomNameManager created = new IxdeZo.Data.RandomNameManager();
                    // The new object is pushed as the single return value, which is why the method
                    // returns 1.
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error carrying the exception text instead of letting the
                // C# exception cross into native code. The return statement only keeps the
                // lua_CSFunction signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count check fails without an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.RandomNameManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver that a colon call such as mgr:InitLocalData() passes in. A
            // dot call without the object leaves a different value or nothing there.
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                self.InitLocalData();
                // Returning 0 means the Lua call yields no values.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Forwards to GenerateARandomName on the receiver and hands its string back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateARandomName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateARandomName();
                // lua_pushstring converts the C# string into a Lua string; the following return 1
                // matches that one pushed value.
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// GenerateInMode0 through GenerateInMode5 share this shape: receiver in slot 1, no further
        /// arguments read, and one string result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode0(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Any exception thrown inside GenerateInMode0 is caught below and surfaces in Lua
                // as an error, not as a nil result.
                string result = self.GenerateInMode0();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as GenerateInMode0, forwarding to GenerateInMode1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateInMode1();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as GenerateInMode0, forwarding to GenerateInMode2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateInMode2();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as GenerateInMode0, forwarding to GenerateInMode3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode3(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateInMode3();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as GenerateInMode0, forwarding to GenerateInMode4.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode4(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateInMode4();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as GenerateInMode0, forwarding to GenerateInMode5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_GenerateInMode5(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string result = self.GenerateInMode5();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_IsNameContainForbiddenWord(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 carries the name to check, so Lua calls it as
                // mgr:IsNameContainForbiddenWord(name); only the first argument after the receiver
                // is read.
                string payload = LuaAPI.lua_tostring(L, 2);
                bool result = self.IsNameContainForbiddenWord(payload);
                // The bool is pushed as a Lua boolean, so Lua sees true or false, never 0 or 1.
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_IsNameContainBlankOrSomeOhterSymbol(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                // Same calling convention as IsNameContainForbiddenWord: slot 2 is the name, and
                // the answer comes back as one Lua boolean.
                string payload = LuaAPI.lua_tostring(L, 2);
                bool result = self.IsNameContainBlankOrSomeOhterSymbol(payload);
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _m_CopeWithForbiddenWord(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
            try
            {
                string payload = LuaAPI.lua_tostring(L, 2);
                // The input in slot 2 is passed as a C# string, which is immutable, so the Lua
                // caller's string is not changed. Whatever CopeWithForbiddenWord builds comes back
                // as a new single result.
                string result = self.CopeWithForbiddenWord(payload);
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Getter callbacks take the object in slot 1 and push the property's current value through
        /// translator.Push, which picks the Lua form for a Dictionary&lt;int, string&gt;. Here the
        /// fetch of self sits inside the try, so a failed cast also turns into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_WesternPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.WesternPart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The return 1 after the try block is the success path: the value pushed above is the
            // single result.
            return 1;
        }

        /// <summary>
        /// Same pattern as the WesternPart getter, for EasternMalePart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_EasternMalePart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.EasternMalePart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Same pattern as the WesternPart getter, for EasternFemalePart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_EasternFemalePart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.EasternFemalePart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Same pattern as the WesternPart getter, for EngNPart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_EngNPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.EngNPart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Same pattern as the WesternPart getter, for EngAPart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_EngAPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.EngAPart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Same pattern as the WesternPart getter; ForbiddenString is pushed as a
        /// List&lt;string&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _g_get_ForbiddenString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.ForbiddenString);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Setter callbacks get the object in slot 1 and the assigned value in slot 2, as in
        /// mgr.WesternPart = t from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_WesternPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                // GetObject converts the slot 2 value to Dictionary<int, string>. The cast then
                // passes that reference to the property setter.
                self.WesternPart = (Dictionary<int, string>)translator.GetObject(L, 2, typeof(Dictionary<int, string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // An assignment yields no values to Lua, hence 0.
            return 0;
        }

        /// <summary>
        /// Same pattern as the WesternPart setter, for EasternMalePart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_EasternMalePart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                self.EasternMalePart = (Dictionary<int, string>)translator.GetObject(L, 2, typeof(Dictionary<int, string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as the WesternPart setter, for EasternFemalePart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_EasternFemalePart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                self.EasternFemalePart = (Dictionary<int, string>)translator.GetObject(L, 2, typeof(Dictionary<int, string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as the WesternPart setter, for EngNPart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_EngNPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                self.EngNPart = (Dictionary<int, string>)translator.GetObject(L, 2, typeof(Dictionary<int, string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as the WesternPart setter, for EngAPart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_EngAPart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                self.EngAPart = (Dictionary<int, string>)translator.GetObject(L, 2, typeof(Dictionary<int, string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        private static int _s_set_ForbiddenString(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.RandomNameManager self = (IxdeZo.Data.RandomNameManager)translator.FastGetCSObj(L, 1);
                // ForbiddenString is the only one of the six properties typed List<string> rather
                // than Dictionary<int, string>, so the conversion target differs from the other
                // five setters.
                self.ForbiddenString = (List<string>)translator.GetObject(L, 2, typeof(List<string>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
