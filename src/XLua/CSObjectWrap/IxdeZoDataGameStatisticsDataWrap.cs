/*
 * Exposes the GameStatisticsData type to Lua through XLua so that Lua scripts can construct it,
 * call its seven instance methods, and read or write its counters. __Register runs once per Lua
 * state and binds each Lua-visible name to one static callback in this class. Each callback
 * fetches the ObjectTranslator for the calling state, reads the receiver from stack slot 1 and any
 * arguments from the slots after it, and calls the matching C# member. It then pushes any result
 * and returns how many values it left for Lua. Any C# exception inside a try block is turned into
 * a Lua error whose message starts with "c# exception:".
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; each callback gets everything it
    /// needs from the Lua state pointer it is given.
    /// </summary>
    public class IxdeZoDataGameStatisticsDataWrap
    {
        /// <summary>
        /// Must run before Lua touches GameStatisticsData, because instance members and the
        /// constructor are only reachable through the tables built here; the object part is
        /// registered first, then the class part.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Translators are kept per Lua state, so the one matching L is looked up rather than
            // shared across states.
            XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts passed here match the registrations between this call and
            // EndObjectRegister: 7 methods, 11 getters and 10 setters, so adding or removing a
            // RegisterFunc line means changing the matching number too.
            XLua.Utils.BeginObjectRegister(typeof(IxdeZo.Data.GameStatisticsData), L, translator, 0, 7, 11, 10, -1);
            // Entries under METHOD_IDX are called from Lua with colon syntax, so the instance
            // arrives in stack slot 1 and the real arguments start at slot 2.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ResetWhenUpgradeOrRevive", _m_ResetWhenUpgradeOrRevive);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Save", _m_Save);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Load", _m_Load);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "LoadServerSaveData", _m_LoadServerSaveData);
            // Eleven getters are registered but only ten setters follow, because TotalFastFightNum
            // gets a getter and no setter.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "MeltEquipNum", _g_get_MeltEquipNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TotalFastFightNum", _g_get_TotalFastFightNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FastFightNum", _g_get_FastFightNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "DuelNum", _g_get_DuelNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "RefineNum", _g_get_RefineNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "BuildEquipNum", _g_get_BuildEquipNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PurchaseGoldNum", _g_get_PurchaseGoldNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "MaxStage", _g_get_MaxStage);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "MaxFight", _g_get_MaxFight);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "KillBossFailTimes", _g_get_KillBossFailTimes);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FastFightState", _g_get_FastFightState);
            // Each setter name pairs with a getter above; assigning one of these fields in Lua
            // calls the callback, which writes the value back to the C# object.
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "MeltEquipNum", _s_set_MeltEquipNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "FastFightNum", _s_set_FastFightNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "DuelNum", _s_set_DuelNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "RefineNum", _s_set_RefineNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "BuildEquipNum", _s_set_BuildEquipNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PurchaseGoldNum", _s_set_PurchaseGoldNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "MaxStage", _s_set_MaxStage);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "MaxFight", _s_set_MaxFight);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "KillBossFailTimes", _s_set_KillBossFailTimes);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "FastFightState", _s_set_FastFightState);
            // Passes null for every optional handler after the translator, so instance lookups go
            // through the method, getter and setter tables filled in above.
            XLua.Utils.EndObjectRegister(typeof(IxdeZo.Data.GameStatisticsData), L, translator, null, null, null, null, null);
            // __CreateInstance becomes the constructor for the class table, and the trailing 1, 0,
            // 0 describe one class field and no static getters or setters, matching the single
            // RegisterObject call below.
            XLua.Utils.BeginClassRegister(typeof(IxdeZo.Data.GameStatisticsData), L, __CreateInstance, 1, 0, 0);
            // Puts the System.Type of GameStatisticsData on the class table so Lua code can pass
            // it where a C# Type is expected.
            XLua.Utils.RegisterObject(L, translator, XLua.Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GameStatisticsData));
            XLua.Utils.EndClassRegister(typeof(IxdeZo.Data.GameStatisticsData), L, translator);
        }
        
        /// <summary>
        /// Marks the method as a native callback so an ahead-of-time compiled player can hand it to
        /// the Lua runtime as a function pointer; every callback in this class carries the same
        /// attribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // A call such as GameStatisticsData() from Lua leaves only the class table on the
                // stack, so a count of exactly 1 means no arguments; passing even one extra
                // argument makes the count 2 and skips to the error at the end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Only the parameterless constructor is exposed; the new object is pushed as a
                    // C# reference, and returning 1 tells Lua one value was produced.
                    IxdeZo.Data.GameStatisticsData gen_ret = new IxdeZo.Data.GameStatisticsData();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Covers exceptions thrown by the constructor or by Push, and appends the
                // exception's text after the "c# exception:" prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not 1, that is, when no constructor overload
            // matched.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GameStatisticsData constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitNewHeroData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver from the colon call; FastGetCSObj returns the C# object
            // behind it, and the cast fixes its type for the call below.
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                
                // InitNewHeroData takes no arguments and returns nothing, so the callback returns
                // 0 values to Lua.
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DataEventHandler(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                // The event name comes from slot 2 as a string, because slot 1 is taken by the
                // receiver.
                string gen_arg_1 = LuaAPI.lua_tostring(L, 2);
                // Slot 3 is converted through the translator to a Hashtable; a direct cast lets a
                // null result pass through as null, while an object of another type throws
                // InvalidCastException, which the catch turns into a Lua error.
                System.Collections.Hashtable gen_arg_2 = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                
                // Both arguments are passed in stack order, name first and then table, and nothing
                // is pushed back to Lua.
                gen_to_be_invoked.DataEventHandler( gen_arg_1, gen_arg_2 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                
                // Like the other void methods here, it only forwards the call; what it registers
                // depends on GameStatisticsData itself.
                gen_to_be_invoked.InitEventListener(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResetWhenUpgradeOrRevive(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                
                // No arguments are read from the stack, so any extra values Lua passes after the
                // receiver are ignored.
                gen_to_be_invoked.ResetWhenUpgradeOrRevive(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Save(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                
                    // Save is the only bound method that returns a value, so this wrapper pushes
                    // its GameStatisticsSaveData result instead of returning nothing.
                    IxdeZo.Data.GameStatisticsSaveData gen_ret = gen_to_be_invoked.Save(  );
                    translator.Push(L, gen_ret);
                    
                
                
                
                // Returns 1 because exactly one value, the Save result, was pushed onto the stack.
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Load(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                
                // Takes no arguments, unlike LoadServerSaveData, which needs a JSON value passed
                // in from Lua.
                gen_to_be_invoked.Load(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadServerSaveData(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
            
            try {
                // Slot 2 must hold a LitJson.JsonData object that Lua got from C#; a value of
                // another type fails the cast and surfaces as a Lua error.
                LitJson.JsonData gen_arg_0 = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                // The converted JSON is handed straight to LoadServerSaveData and nothing is
                // returned to Lua.
                gen_to_be_invoked.LoadServerSaveData( gen_arg_0 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MeltEquipNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // In getters the receiver is read inside the try block, so a failed cast here is
                // also reported as a Lua error rather than escaping.
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // The generic Push picks how to pass the value to Lua from its C# type, because
                // most of these fields are not plain ints.
                translator.Push(L, gen_to_be_invoked.MeltEquipNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the push succeeded, so Lua receives exactly one value.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalFastFightNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // TotalFastFightNum can only be read from Lua, since __Register gives it no
                // setter.
                translator.Push(L, gen_to_be_invoked.TotalFastFightNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_FastFightNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // Reads FastFightNum, which unlike TotalFastFightNum also has a setter further
                // down.
                translator.Push(L, gen_to_be_invoked.FastFightNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DuelNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DuelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RefineNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BuildEquipNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BuildEquipNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PurchaseGoldNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PurchaseGoldNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MaxStage(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MaxStage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MaxFight(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MaxFight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_KillBossFailTimes(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.KillBossFailTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_FastFightState(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // FastFightState is pushed directly as a Lua integer, without going through the
                // translator, because its C# type is a plain int.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FastFightState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MeltEquipNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2 into an ObscuredInt through the translator's
                // typed Get, because the property takes that type rather than a plain int.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				// Assigning the converted value calls the property's setter on the C# object held
				// by Lua.
				gen_to_be_invoked.MeltEquipNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0; the value Lua assigned is already stored in
            // the C# object.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FastFightNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // Same conversion as the other ObscuredInt setters: slot 1 holds the receiver and
                // slot 2 the assigned value.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.FastFightNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DuelNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.DuelNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // RefineNum is written through the same ObscuredInt path, so Lua code needs no
                // special handling for this type.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.RefineNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BuildEquipNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.BuildEquipNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PurchaseGoldNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // Like every setter here, the receiver is taken from slot 1, and any exception is
                // turned into a Lua error instead of being thrown back to the caller.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PurchaseGoldNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxStage(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // MaxStage is written here exactly as Lua passes it; no bounds or ordering are
                // checked in this wrapper.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MaxStage = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxFight(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // MaxFight is written through the same ObscuredInt path as MaxStage, with no
                // checks in this wrapper.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MaxFight = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_KillBossFailTimes(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // KillBossFailTimes is stored exactly as passed, so any check on its value is left
                // to GameStatisticsData itself.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.KillBossFailTimes = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_FastFightState(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.GameStatisticsData gen_to_be_invoked = (IxdeZo.Data.GameStatisticsData)translator.FastGetCSObj(L, 1);
                // This setter reads slot 2 with xlua_tointeger as a plain int, matching the
                // integer push in its getter.
                int gen_value = LuaAPI.xlua_tointeger(L, 2);
				// Assigns the converted int to FastFightState on the receiver; as with the other
				// setters, nothing is pushed back to Lua.
				gen_to_be_invoked.FastFightState = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
