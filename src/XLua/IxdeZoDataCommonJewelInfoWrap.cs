/*
 * Exposes CommonJewelInfo to Lua through xLua. It offers a one-overload constructor taking
 * JewelData, a GetCopy method and two read-only getters. __Register must run first to install
 * these in the type's metatable. Every callback resolves the ObjectTranslator for the Lua state,
 * works on the C# object in stack slot 1, and turns C# exceptions into Lua errors.
 */
using System;
using UnityEngine;
using IxdeZo;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua {
    namespace CSObjectWrap {
        public class IxdeZoDataCommonJewelInfoWrap {
            public IxdeZoDataCommonJewelInfoWrap() {
            }

            public static void __Register(IntPtr L) {
                ObjectTranslator obj = ObjectTranslatorPool.Instance.Find(L);
                // The counts (0 metamethods, 1 method, 2 getters, 0 setters) match the
                // registrations that follow.
                Utils.BeginObjectRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, obj, 0, 1, 2, 0);
                Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisJewelType", _g_get_ThisJewelType);
                Utils.RegisterFunc(L, Utils.GETTER_IDX, "thisFL", _g_get_thisFL);

                Utils.EndObjectRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, obj, null, null, null, null, null);
                // One class field, UnderlyingSystemType, is declared. Calling the class table goes
                // to __CreateInstance.
                Utils.BeginClassRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, __CreateInstance, 1, 0, 0);
                Utils.RegisterObject(L, obj, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.CommonJewelInfo));

                Utils.EndClassRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, obj);
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int __CreateInstance(IntPtr L) {

                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                try {
                    // A stack height of 2 means the class table plus exactly one argument.
                    if (LuaAPI.lua_gettop(L) == 2 &&
                        translator.Assignable<IxdeZo.Data.JewelData>(L, 2)) {
                        IxdeZo.Data.JewelData _jewelData =
                            (IxdeZo.Data.JewelData) translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelData));
                        var gen_ret = new IxdeZo.Data.CommonJewelInfo(_jewelData);
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                // Any other argument count, or an argument not assignable to JewelData, ends here.
                return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.CommonJewelInfo constructor!");
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _m_GetCopy(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Data.CommonJewelInfo gen_to_be_invoked =
                    (IxdeZo.Data.CommonJewelInfo) translator.FastGetCSObj(L, 1);
                try {

                    {
                        // The copy is returned to Lua as a new object, not as the receiver.
                        IxdeZo.Data.CommonJewelInfo gen_ret = gen_to_be_invoked.GetCopy();
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            }


            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _g_get_ThisJewelType(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                try {
                    IxdeZo.Data.CommonJewelInfo gen_to_be_invoked =
                        (IxdeZo.Data.CommonJewelInfo) translator.FastGetCSObj(L, 1);
                    // Uses the translator's JewelType-specific push instead of the generic object
                    // Push.
                    translator.PushIxdeZoDataJewelType(L, gen_to_be_invoked.ThisJewelType);
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                return 1;
            }

            [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
            private static int _g_get_thisFL(IntPtr L) {
                ObjectTranslator translator =
                    ObjectTranslatorPool.Instance.Find(L);
                try {
                    IxdeZo.Data.CommonJewelInfo gen_to_be_invoked =
                        (IxdeZo.Data.CommonJewelInfo) translator.FastGetCSObj(L, 1);
                    // The cast to object sends thisFL through the generic Push overload as a boxed
                    // value.
                    translator.Push(L, (object) gen_to_be_invoked.thisFL);
                }
                catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }

                // One value is returned: the thisFL value pushed above.
                return 1;
            }
        }
    }
}
