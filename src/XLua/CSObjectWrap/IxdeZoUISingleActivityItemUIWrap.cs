/*
 * Lets Lua create SingleActivityItemUI objects and call SetThisActivity, RefreshUI and GetReward
 * on them. __Register places the three method wrappers in the instance method table and hooks
 * __CreateInstance as the class's constructor. Each wrapper takes its target object from stack
 * slot 1, converts the remaining Lua arguments to the C# parameter types, calls the method, and
 * turns any exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.UI.SingleActivityItemUI for Lua: three instance methods, no fields, and a
    /// constructor reachable by calling the class table.
    /// </summary>
    public class IxdeZoUISingleActivityItemUIWrap
    {
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.UI.SingleActivityItemUI);
			// The counts 0, 3, 0, 0 mean three methods and no getters or setters, matching the
			// three METHOD_IDX registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0);
			
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetThisActivity", _m_SetThisActivity);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", _m_RefreshUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetReward", _m_GetReward);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // __CreateInstance becomes the constructor. The class table holds only
		    // UnderlyingSystemType, hence the count of 1.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
			
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Calling the class table passes the table itself as argument 1, so a stack size of
        /// exactly 1 means a call with no arguments. That is the only shape accepted; passing any
        /// argument falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.UI.SingleActivityItemUI __cl_gen_ret = new IxdeZo.UI.SingleActivityItemUI();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // An exception thrown by the constructor is reported as a Lua error carrying the
                // exception's text after "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.SingleActivityItemUI constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        
        
        /// <summary>
        /// Expects the object at slot 1, a BaseActivityInfo at slot 2 and a string at slot 3.
        /// GetObject converts slot 2 to the parameter type, and lua_tostring reads slot 3. Nothing
        /// is pushed, so the wrapper returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetThisActivity(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The target is read before the try block, so the exception handling covers only the
            // argument conversions and the call itself.
            IxdeZo.UI.SingleActivityItemUI gen_to_be_invoked = (IxdeZo.UI.SingleActivityItemUI)translator.FastGetCSObj(L, 1);
            
            try {
                
                    IxdeZo.Data.BaseActivityInfo _activityInfo = (IxdeZo.Data.BaseActivityInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseActivityInfo));
                    string _activityType = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetThisActivity( _activityInfo, _activityType );
                    
                    
                    
                    return 0;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
        /// <summary>
        /// Takes only the object at slot 1; it reads no further arguments and pushes no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.UI.SingleActivityItemUI gen_to_be_invoked = (IxdeZo.UI.SingleActivityItemUI)translator.FastGetCSObj(L, 1);
            
            try {
                    
                    gen_to_be_invoked.RefreshUI(  );
                    
                    
                    
                    return 0;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
        /// <summary>
        /// Expects the object at slot 1 and a UnityEngine.GameObject at slot 2, which GetObject
        /// converts before the call; it pushes no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            IxdeZo.UI.SingleActivityItemUI gen_to_be_invoked = (IxdeZo.UI.SingleActivityItemUI)translator.FastGetCSObj(L, 1);
            
            try {
                
                    UnityEngine.GameObject obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.GetReward( obj );
                    
                    
                    
                    return 0;
                }
                catch (Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
        }
        
		
		
		
		
    }
}
