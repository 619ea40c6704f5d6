/*
 * Exposes the EquipInfo equipment class to Lua through xLua. __Register first fills the
 * per-instance tables of methods, property getters and setters, then builds the class table, whose
 * constructor hook is __CreateInstance. Each callback receives only the Lua state pointer and
 * looks up the ObjectTranslator bound to that state. It reads the C# object from stack slot 1 and
 * any arguments from slot 2 onward, forwards to the matching EquipInfo member, and pushes any
 * result back. The int each callback returns is the number of values it leaves for Lua. C#
 * exceptions are caught and raised as Lua errors carrying the exception text.
 */
using System;
using XLua;
using IxdeZo.Data;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own: every member is static, and the translator is looked up per call
    /// from the state pointer, so one wrapper serves any number of Lua states.
    /// </summary>
    public class IxdeZoDataEquipInfoWrap 
    {
        
        /// <summary>
        /// Registration runs in two phases that stay paired: BeginObjectRegister/EndObjectRegister
        /// for what Lua sees on an instance, then BeginClassRegister/EndClassRegister for what it
        /// sees on the type itself. The callbacks below become reachable from Lua only once this
        /// has run for the state L.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // This is the same pool lookup each callback repeats on L, so registration and later
            // calls resolve to the same translator for a given state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.EquipInfo);
			// The counts line up with the registrations below: 0 metamethods, 8 methods, 22
			// getters and 2 setters. When a member is added or removed here, the matching count
			// should be kept in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 22, 2, -1);
			
			
			// The string is the key Lua code uses, so a call written as equip:Sell() passes the
			// instance as the first argument and lands in _m_Sell with that instance in slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSaveData", _m_GetSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CompareTo", _m_CompareTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCopy", _m_GetCopy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateColorAttribute", _m_CreateColorAttribute);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEquiped", _m_OnEquiped);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGetOff", _m_OnGetOff);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Sell", _m_Sell);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Melten", _m_Melten);
			
			
			// A property read from Lua runs the _g_get_ callback registered under that name, and a
			// property write runs the _s_set_ callback registered under the same name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BaseAttribute", _g_get_BaseAttribute);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Description", _g_get_Description);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipPosition", _g_get_EquipPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "QualityLevel", _g_get_QualityLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelNum", _g_get_JewelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasContainSuperJewel", _g_get_HasContainSuperJewel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasAvailableJewelNum", _g_get_HasAvailableJewelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsJewelAvailable", _g_get_IsJewelAvailable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DisplayLevel", _g_get_DisplayLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MatchedType", _g_get_MatchedType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SellPrice", _g_get_SellPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNew", _g_get_IsNew);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MatchCurHero", _g_get_MatchCurHero);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorAttribute", _g_get_ColorAttribute);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipColor", _g_get_EquipColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltValue", _g_get_MeltValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsEquiped", _g_get_IsEquiped);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalAttribute", _g_get_FinalAttribute);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Owner", _g_get_Owner);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Point", _g_get_Point);
            
			// Only BaseAttribute and ColorAttribute get setters, so no write path is registered
			// for the other twenty properties.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BaseAttribute", _s_set_BaseAttribute);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColorAttribute", _s_set_ColorAttribute);
            
			// No custom indexer, new-indexer or array callbacks are passed, so member lookups on
			// instances rely on the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the function run when Lua calls the class table. The 1
			// matches the single class field registered next, and the two zeros match the absence
			// of static getters and setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua code reach the System.Type of EquipInfo from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipInfo));
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// Chooses a constructor overload by argument count and type. Slot 1 holds the class table
		/// itself, so two stack entries mean one real argument. For example, EquipInfo(data) with
		/// an EquipData gives gettop 2 and takes the first branch, while EquipInfo(save, hero)
		/// gives gettop 3 and takes the second. Any other count, or a value of the wrong type,
		/// falls past both branches to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The count and the Assignable check are both tested before GetObject runs, so
                // this branch is taken only when slot 2 can be converted to EquipData.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.EquipData>(L, 2))
                {
					IxdeZo.Data.EquipData _eqData = (IxdeZo.Data.EquipData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipData));
					
					var gen_ret = new IxdeZo.Data.EquipInfo(_eqData);
					// Returning 1 hands the single pushed instance back to Lua as the
					// constructor's result.
					translator.Push(L, gen_ret);
                    
					return 1;
                }
                // Both argument slots must pass their checks before anything is converted. An
                // EquipSaveData followed by a value that is not a HeroInfo skips this branch
                // entirely.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<IxdeZo.Data.EquipSaveData>(L, 2) && translator.Assignable<IxdeZo.Data.HeroInfo>(L, 3))
                {
					IxdeZo.Data.EquipSaveData _eqSaveData = (IxdeZo.Data.EquipSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipSaveData));
					IxdeZo.Data.HeroInfo _owner = (IxdeZo.Data.HeroInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.HeroInfo));
					
					var gen_ret = new IxdeZo.Data.EquipInfo(_eqSaveData, _owner);
					translator.Push(L, gen_ret);
                    
					return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown inside either EquipInfo constructor become a Lua error. The
                // concatenation embeds the exception's ToString text, which includes its type,
                // message and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither overload matched. The message names the type so the Lua
            // caller can tell which constructor rejected its arguments.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipInfo constructor!");
            
        }
        
		
        
		
        
        /// <summary>
        /// Pushes the EquipSaveData produced by GetSaveData. That is the same type the
        /// three-argument constructor accepts together with a HeroInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSaveData(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// In the method callbacks the instance is read from slot 1 before the try block, so a
			// failure while fetching it lies outside the exception-to-Lua-error conversion. The
			// getters and setters fetch it inside theirs.
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                        IxdeZo.Data.EquipSaveData gen_ret = gen_to_be_invoked.GetSaveData(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Compares the instance in slot 1 with the one in slot 2 and hands the int from
        /// EquipInfo.CompareTo to Lua unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CompareTo(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
					// GetObject is asked for an EquipInfo; unlike the constructor, no Assignable
					// check is made before converting slot 2.
					IxdeZo.Data.EquipInfo _other = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    
                        int gen_ret = gen_to_be_invoked.CompareTo( _other );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Pushes whatever GetCopy returns; the wrapper adds no copying of its own beyond that
        /// call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCopy(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
                
                
                {
                    
                        IxdeZo.Data.EquipInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Reads an EquipColor from slot 2 through the translator's typed Get overload, so a value
        /// read from the EquipColor getter can be passed straight back. Nothing is pushed, hence
        /// the return of 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateColorAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 2, out _color);
                    
                    // The ColorAttribute getter reads the C# property afresh on each access, so
                    // Lua sees any change made by this call on its next read.
                    gen_to_be_invoked.CreateColorAttribute( _color );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Takes no arguments beyond the instance; only slot 1 is read, so any extra values passed
        /// from Lua are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnEquiped(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.OnEquiped(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Same shape as _m_OnEquiped. IsEquiped is read live from the C# property, so Lua sees its
        /// current value after either call without refreshing anything.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnGetOff(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.OnGetOff(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Sell returns nothing through this wrapper, so Lua code that needs the price has to read
        /// it through the SellPrice getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Sell(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.Sell(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Like _m_Sell, this pushes no result, so MeltValue has to be read through its own getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Melten(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    
                    gen_to_be_invoked.Melten(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
		/// <summary>
		/// Each getter fetches the instance inside the try block, pushes exactly one value and
		/// returns 1. The catch turns a failed fetch or a throwing property into a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BaseAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // The generic Push is used for object-typed results, here and for ColorAttribute,
                // FinalAttribute and Owner. Primitive results use the direct Lua push calls
                // instead.
                translator.Push(L, gen_to_be_invoked.BaseAttribute);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // Pushed with xlua_pushinteger, so Lua receives a number. QualityLevel, JewelNum,
                // HasAvailableJewelNum, DisplayLevel, SellPrice, MeltValue and Point are pushed
                // the same way.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // Strings go through lua_pushstring; Description below uses the same call.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Description(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Description);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipPosition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // EquipPosition, MatchedType and EquipColor each go through their own
                // type-specific push helper on the translator rather than the generic Push.
                translator.PushIxdeZoDataEquipPos(L, gen_to_be_invoked.EquipPosition);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_QualityLevel(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.QualityLevel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelNum(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.JewelNum);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasContainSuperJewel(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, as are IsJewelAvailable, IsNew, MatchCurHero and
                // IsEquiped, so Lua truth tests on them behave as they do in C#.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.HasContainSuperJewel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailableJewelNum(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // This value is pushed as an integer, not a boolean, and in Lua 0 counts as true.
                // A test such as `if equip.HasAvailableJewelNum then` is therefore true even for
                // 0, and the value has to be compared numerically.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.HasAvailableJewelNum);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsJewelAvailable(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsJewelAvailable);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DisplayLevel(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.DisplayLevel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MatchedType(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                translator.PushIxdeZoDataMatchedHeroType(L, gen_to_be_invoked.MatchedType);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SellPrice(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.SellPrice);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNew(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsNew);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MatchCurHero(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // The property is evaluated on every read and the wrapper caches nothing, so the
                // result reflects the state EquipInfo consults at that moment.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.MatchCurHero);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ColorAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // The setter below reads an FLAttribute back for this property, so a value
                // obtained here can be assigned again from Lua.
                translator.Push(L, gen_to_be_invoked.ColorAttribute);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipColor(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                translator.PushIxdeZoDataEquipColor(L, gen_to_be_invoked.EquipColor);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltValue(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.MeltValue);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsEquiped(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsEquiped);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinalAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // FinalAttribute has a getter only. BaseAttribute and ColorAttribute are writable,
                // and this getter reads the property afresh after any such write.
                translator.Push(L, gen_to_be_invoked.FinalAttribute);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Owner(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                // The only HeroInfo this wrapper accepts as input is the one passed to the
                // three-argument constructor.
                translator.Push(L, gen_to_be_invoked.Owner);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Point(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Point);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// The setter takes the instance from slot 1 and the new value from slot 2, assigns it, and
        /// returns 0 because nothing is pushed. If converting the value to SLAttribute throws, the
        /// error reaches Lua before the assignment, so the property is left unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BaseAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.SLAttribute gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.BaseAttribute = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the BaseAttribute setter but with FLAttribute. BaseAttribute takes an
        /// SLAttribute, so a value read from one of the two attribute properties cannot be assigned
        /// to the other.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ColorAttribute(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    IxdeZo.Data.EquipInfo gen_to_be_invoked = (IxdeZo.Data.EquipInfo)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.FLAttribute gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ColorAttribute = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
