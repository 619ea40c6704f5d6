/*
 * Exposes a FriendsManager object to Lua through xLua, so that scripts can create one, call its
 * ten instance methods and read or replace its four list/record properties. __Register runs once
 * per Lua state and binds each Lua-visible name to one of the static callbacks below. Every
 * callback resolves the same ObjectTranslator for the state, takes the FriendsManager receiver
 * from stack slot 1 and its arguments from slot 2 onward, and calls the C# member. Each callback
 * returns how many values it pushed for Lua. Any C# exception becomes a Lua error instead of
 * escaping into native code.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless binding class: all members are static and take the Lua state pointer, so one copy
    /// serves every Lua state.
    /// </summary>
    public class IxdeZoDataFriendsManagerWrap 
    {
        /// <summary>
        /// Builds the instance metatable first (methods, getters, setters), then the class table
        /// (constructor and a static field). The Begin/End pairs must bracket their RegisterFunc
        /// calls in this order.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator maps Lua stack values to C# objects for this particular Lua state, so
			// it is looked up per state rather than cached.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.FriendsManager);
			// The 0, 10, 4, 4 match the counts registered below: no extra metamethods, 10 methods,
			// 4 getters, 4 setters. Adding or removing a registration means changing these numbers
			// too.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 4, 4);
			
			
			// Each Lua method name maps to the static callback that unpacks the stack and forwards
			// to the C# method of the same name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendFriendCoin", _m_SendFriendCoin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveFriendCoin", _m_ReceiveFriendCoin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchFriend", _m_SearchFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendFriendRequest", _m_SendFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PassFriendRequest", _m_PassFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IgnoreFriendRequest", _m_IgnoreFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeleteFriend", _m_DeleteFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendRefreshRecFriend", _m_SendRefreshRecFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSimpleInfo", _m_ShowSimpleInfo);
			
			
			// Getter names equal setter names, so a Lua field read and a field write on the same
			// name reach different callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SearchedFriend", _g_get_SearchedFriend);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendsList", _g_get_FriendsList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendRequestList", _g_get_FriendRequestList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RecommendFriendList", _g_get_RecommendFriendList);
            
			// All four properties are writable from Lua, so scripts can replace a whole list or
			// the searched record outright.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SearchedFriend", _s_set_SearchedFriend);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendsList", _s_set_FriendsList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendRequestList", _s_set_FriendRequestList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RecommendFriendList", _s_set_RecommendFriendList);
            
			// The five nulls pass no custom metamethod handlers, leaving xLua's default index and
			// newindex lookup over the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 1, 0, 0 sizes the class table for the single field registered next, with no static
		    // getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            // Lets Lua scripts reach the System.Type of FriendsManager from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			// Closes the class table opened by BeginClassRegister.
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// MonoPInvokeCallback marks the static method as callable from native Lua code when built
        /// ahead of time, where a managed delegate alone would not be reachable.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // A stack depth of exactly 1 is the no-argument construction form; any extra
                // argument skips this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.FriendsManager gen_ret = new IxdeZo.Data.FriendsManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Converts the exception, including its message and stack trace text, into a Lua
                // error so the failure surfaces in the calling script.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no argument pattern matched, which here means more than one value
            // was on the stack.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager constructor!");
            
        }
        
        
        /// <summary>
        /// Takes no arguments beyond the receiver; returning 0 tells Lua the call produced no
        /// values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver because Lua method syntax obj:Method() passes the object
            // first; this lookup sits outside the try block.
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                
                
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    // Zero results: InitEventListener returns nothing to Lua.
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards a single FriendInfo argument; returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SendFriendCoin(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                // Slot 2 is converted to FriendInfo through the translator with no separate type
                // test, so a conversion failure lands in the catch below.
                IxdeZo.Data.FriendInfo _friendInfo = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                
                    
                    gen_to_be_invoked.SendFriendCoin( _friendInfo );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as SendFriendCoin: receiver in slot 1, one FriendInfo in slot 2, no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ReceiveFriendCoin(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                IxdeZo.Data.FriendInfo _friendInfo = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                
                    
                    gen_to_be_invoked.ReceiveFriendCoin( _friendInfo );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes slot 2 to SearchFriend as a string. The result is not returned here; scripts read
        /// it later through the SearchedFriend getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SearchFriend(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                // No type test: lua_tostring coerces a Lua number to its text form, so calling
                // SearchFriend(12345) arrives as "12345", and nil yields null.
                System.String _ID = LuaAPI.lua_tostring(L, 2);
                
                    
                    gen_to_be_invoked.SearchFriend( _ID );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// SendFriendRequest is overloaded, so the argument count and the type of slot 2 select
        /// which C# overload runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SendFriendRequest(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            // Counts the receiver, so a single-argument call from Lua gives 2.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                
                // The list overload is tested before the single FriendInfo overload, so a value
                // that fits both is sent as a list.
                if (gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<IxdeZo.Data.FriendInfo>>(L, 2)) 
                {
                    System.Collections.Generic.List<IxdeZo.Data.FriendInfo> _friendInfo_List = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
                    
                    gen_to_be_invoked.SendFriendRequest( _friendInfo_List );
                    
                    
                    
                    return 0;
                }
                // Tried only when slot 2 did not fit List<FriendInfo>.
                if (gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendInfo _friendInfo = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.SendFriendRequest( _friendInfo );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 2 or slot 2 fits neither overload; no C#
            // method is called in that case.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager.SendFriendRequest!");
            
        }
        
        /// <summary>
        /// Takes one FriendRequestInfo from slot 2 and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PassFriendRequest(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                // Converted without a prior Assignable check, unlike the overloaded methods, since
                // PassFriendRequest has one signature here.
                IxdeZo.Data.FriendRequestInfo _friendRequestInfo = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                
                    
                    gen_to_be_invoked.PassFriendRequest( _friendRequestInfo );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument shape as PassFriendRequest: one FriendRequestInfo, no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IgnoreFriendRequest(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                IxdeZo.Data.FriendRequestInfo _friendRequestInfo = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                
                    
                    gen_to_be_invoked.IgnoreFriendRequest( _friendRequestInfo );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a whole List&lt;FriendInfo&gt; rather than one entry; a single FriendInfo is not
        /// accepted here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_DeleteFriend(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                // Slot 2 must convert to List<FriendInfo>; any conversion error goes to the catch
                // below.
                System.Collections.Generic.List<IxdeZo.Data.FriendInfo> _friendInfo_List = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
                
                    
                    gen_to_be_invoked.DeleteFriend( _friendInfo_List );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments beyond the receiver and no return value; any refreshed data is read through
        /// the RecommendFriendList getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SendRefreshRecFriend(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            try {
                
                    
                    gen_to_be_invoked.SendRefreshRecFriend(  );
                    
                    
                    return 0;
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Three overloads of ShowSimpleInfo (FriendInfo, string, FriendRequestInfo) are told apart
        /// by testing slot 2 in a fixed order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ShowSimpleInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                
                // Checked first, so a FriendInfo object is never treated as a string or as a
                // request.
                if (gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendInfo _friendInfo = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.ShowSimpleInfo( _friendInfo );
                    
                    
                    
                    return 0;
                }
                // Accepts a Lua string or nil, but not a number, unlike SearchFriend. Because nil
                // passes this test, a nil argument never reaches the FriendRequestInfo branch.
                if (gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    System.String _ID = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ShowSimpleInfo( _ID );
                    
                    
                    
                    return 0;
                }
                // Last candidate: only values that are neither FriendInfo nor string or nil get
                // here.
                if (gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendRequestInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendRequestInfo _requestInfo = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                    
                    gen_to_be_invoked.ShowSimpleInfo( _requestInfo );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Covers wrong argument counts and a slot 2 that fits none of the three overloads.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager.ShowSimpleInfo!");
            
        }
        
        
        /// <summary>
        /// Getter callbacks push exactly one value, the current property value, for the Lua field
        /// read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_SearchedFriend(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // Pushes whatever SearchedFriend currently holds; when no search result is set it
                // pushes that value as it is, which may be nil.
                translator.Push(L, gen_to_be_invoked.SearchedFriend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result: the pushed property value. The exception path returns earlier.
            return 1;
        }
        
        /// <summary>
        /// Returns the FriendsList object itself through the translator, so Lua sees the C# list
        /// rather than a Lua table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_FriendsList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FriendsList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern for FriendRequestList, whose elements are FriendRequestInfo rather than
        /// FriendInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_FriendRequestList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FriendRequestList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads RecommendFriendList, the list that SendRefreshRecFriend is expected to affect.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_RecommendFriendList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RecommendFriendList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// Setter callbacks read the new value from slot 2 and assign it; they push nothing, so
        /// they return 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_SearchedFriend(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // The cast follows translator conversion to FriendInfo; a value that cannot
                // convert raises inside the try and becomes a Lua error.
                gen_to_be_invoked.SearchedFriend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results: a field assignment in Lua expects no return values.
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole FriendsList reference with the converted slot 2 value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_FriendsList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendsList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Unlike the other list setters, this one converts slot 2 to
        /// List&lt;FriendRequestInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_FriendRequestList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FriendRequestList = (System.Collections.Generic.List<IxdeZo.Data.FriendRequestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendRequestInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces RecommendFriendList wholesale; a later SendRefreshRecFriend call may act on
        /// whatever list is assigned here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_RecommendFriendList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RecommendFriendList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
