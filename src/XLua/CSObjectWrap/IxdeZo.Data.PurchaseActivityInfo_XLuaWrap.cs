#if XLUA_GENERAL
using System;
#else
using UnityEngine;
#endif
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataPurchaseActivityInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.PurchaseActivityInfo);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
            
			
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.EDActivityData>(L, 2))
				{
					IxdeZo.Data.EDActivityData activityData = (IxdeZo.Data.EDActivityData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EDActivityData));
					
					IxdeZo.Data.PurchaseActivityInfo gen_ret = new IxdeZo.Data.PurchaseActivityInfo(activityData);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PurchaseActivityInfo constructor!");
            
        }
		
		
		
		
		
        
		
		
		
		
    }
}
