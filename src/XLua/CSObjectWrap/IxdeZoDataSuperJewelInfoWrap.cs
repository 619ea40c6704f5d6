/*
 * Exposes the SuperJewelInfo data type to Lua through XLua. __Register installs one instance
 * method, two read-only getters and a constructor in the Lua state; the constructor builds the
 * object from a JewelData. Each callback finds the translator for the given Lua state and, where
 * an instance is needed, reads it from stack slot 1. It pushes one result and returns 1, the
 * number of values left for Lua. Exceptions are reported as Lua errors through luaL_error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataSuperJewelInfoWrap
    {
        public IxdeZoDataSuperJewelInfoWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts passed here (1 method, 2 getters, no setters or metamethods) match the
            // registrations that follow, so adding or removing a RegisterFunc call means updating
            // these numbers too.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, translator, 0, 1, 2, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisJewelType", _g_get_ThisJewelType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisSkill", _g_get_ThisSkill);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, translator, null, null, null, null, null);
            // The class field count of 1 covers the single UnderlyingSystemType entry registered
            // next.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SuperJewelInfo));
            Utils.EndClassRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // When Lua calls the class table as a constructor, slot 1 holds the class table
                // itself, so a top of 2 means exactly one argument, which must be assignable to
                // JewelData.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.JewelData>(L, 2))
                {
                    IxdeZo.Data.JewelData jewelData = (IxdeZo.Data.JewelData)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelData));
                    IxdeZo.Data.SuperJewelInfo result = new IxdeZo.Data.SuperJewelInfo(jewelData);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // Reached when the argument count or type does not match the single supported
            // overload.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.SuperJewelInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCopy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // self is read before the try block, so only exceptions from GetCopy or Push are
            // turned into Lua errors here.
            IxdeZo.Data.SuperJewelInfo self = (IxdeZo.Data.SuperJewelInfo)translator.FastGetCSObj(L, 1);

            try
            {
                IxdeZo.Data.SuperJewelInfo result = self.GetCopy();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ThisJewelType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                IxdeZo.Data.SuperJewelInfo self = (IxdeZo.Data.SuperJewelInfo)translator.FastGetCSObj(L, 1);
                // The JewelType value goes through its own typed push method instead of the
                // generic Push.
                translator.PushIxdeZoDataJewelType(L, self.ThisJewelType);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // One value, the pushed property, is returned to Lua.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ThisSkill(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                IxdeZo.Data.SuperJewelInfo self = (IxdeZo.Data.SuperJewelInfo)translator.FastGetCSObj(L, 1);
                // ThisSkill is pushed with the generic Push, which picks the Lua representation
                // from the value's runtime type.
                translator.Push(L, self.ThisSkill);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }
    }
}
