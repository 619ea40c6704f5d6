/*
 * Exposes the C# type IxdeZo.Data.ChatRoomDataManager to Lua through xLua, so Lua scripts can
 * create one, call its 24 instance methods, and read or write its 14 data members. __Register
 * fills the type's Lua metatable by pairing each Lua-visible name with one static callback in this
 * class, and those callbacks are the only way Lua reaches the manager. Every callback takes the
 * same path. It looks up the ObjectTranslator for the calling Lua state, takes the manager from
 * stack slot 1, and converts the remaining slots into C# arguments. It then calls the member,
 * pushes any result, and returns how many values it pushed. A C# exception thrown along the way is
 * turned into a Lua error instead of crossing back into native code.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own. All data lives in the wrapped manager instance, which each
    /// callback receives fresh from the Lua stack on every call.
    /// </summary>
    public class IxdeZoDataChatRoomDataManagerWrap
    {
		/// <summary>
		/// Runs once for a given Lua state and must complete before Lua code indexes the type,
		/// because until then none of the names below resolve. Object-level members are registered
		/// between BeginObjectRegister and EndObjectRegister. Class-level members follow between
		/// BeginClassRegister and EndClassRegister, and the two blocks keep that order.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
		    // The translator is looked up from the state pointer rather than cached, so the same
		    // static callbacks serve whichever Lua state calls them.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.ChatRoomDataManager);
			// The three counts after the leading 0 equal the RegisterFunc calls that follow in
			// each group: 24 methods, 14 getters and 14 setters. The 0 matches the absence of
			// metamethod registrations. Keep these numbers in step when a member is added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 24, 14, 14,-1);
			
			// Each string is the exact, case-sensitive name Lua writes after a colon, as in
			// mgr:LoadEmotions(). The colon form is what puts mgr in stack slot 1 for the paired
			// callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadEmotions", _m_LoadEmotions);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEmotion", _m_GetEmotion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoomListDataFromServer", _m_GetRoomListDataFromServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendAChatMessage", _m_SendAChatMessage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterARoom", _m_EnterARoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterGuildRoom", _m_EnterGuildRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInitRoomChatCache", _m_GetInitRoomChatCache);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNormalRoomChatCache", _m_GetNormalRoomChatCache);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendRedPack", _m_SendRedPack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendGuildRedPack", _m_SendGuildRedPack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenRedPack", _m_OpenRedPack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRedPackRemain", _m_CheckRedPackRemain);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRedPackDiamond", _m_GetRedPackDiamond);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterRoomSuccess", _m_EnterRoomSuccess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetCurrentChatLineData", _m_ResetCurrentChatLineData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddANewChatLine", _m_AddANewChatLine);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddANewGuildChatLine", _m_AddANewGuildChatLine);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterAInitRoom", _m_EnterAInitRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetChatRoomData", _m_ResetChatRoomData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildChatLastTime", _m_SaveGuildChatLastTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGuildChatLastTime", _m_LoadGuildChatLastTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGuildChatLastTime", _m_ResetGuildChatLastTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CountEmotion", _m_CountEmotion);
			
			
			// Getter names make mgr.EmotionCacheList and the other members readable from Lua.
			// Indexing calls the paired _g_get_ callback with mgr in slot 1, and that callback
			// pushes exactly one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EmotionCacheList", _g_get_EmotionCacheList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentChatLineDataList", _g_get_CurrentChatLineDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentGuildChatLineDataList", _g_get_CurrentGuildChatLineDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentChatRoomDataList", _g_get_CurrentChatRoomDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRoomData", _g_get_CurrentRoomData);
            // Lua names keep the C# member spelling, so scripts must write isInChatRoom and
            // waitingRoomData with lowercase first letters, unlike the method names above.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isInChatRoom", _g_get_isInChatRoom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isInGuildRoom", _g_get_isInGuildRoom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitingRoomData", _g_get_waitingRoomData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CachedChatMsgList", _g_get_CachedChatMsgList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildChatLastTime", _g_get_GuildChatLastTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EmotionTopThreshold", _g_get_EmotionTopThreshold);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EmotionBottomThreshold", _g_get_EmotionBottomThreshold);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitingPack", _g_get_waitingPack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RedPackResultList", _g_get_RedPackResultList);
            
			// Every getter name appears again here, so all 14 members are writable from Lua as
			// well. An assignment mgr.CurrentRoomData = v calls the paired _s_set_ callback with
			// mgr in slot 1 and v in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EmotionCacheList", _s_set_EmotionCacheList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentChatLineDataList", _s_set_CurrentChatLineDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentGuildChatLineDataList", _s_set_CurrentGuildChatLineDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentChatRoomDataList", _s_set_CurrentChatRoomDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentRoomData", _s_set_CurrentRoomData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isInChatRoom", _s_set_isInChatRoom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isInGuildRoom", _s_set_isInGuildRoom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitingRoomData", _s_set_waitingRoomData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CachedChatMsgList", _s_set_CachedChatMsgList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildChatLastTime", _s_set_GuildChatLastTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EmotionTopThreshold", _s_set_EmotionTopThreshold);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EmotionBottomThreshold", _s_set_EmotionBottomThreshold);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitingPack", _s_set_waitingPack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RedPackResultList", _s_set_RedPackResultList);
            
			// Closes the object-level part. No optional hook is supplied here, since every
			// argument after the translator is null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor Lua reaches by calling the class. The 1
		    // matches the single class field registered below, and the two zeros match the absence
		    // of static getters and setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			// Lets Lua read the System.Type of the manager from the class table under the name
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
		}

        /// <summary>
        /// Marks the static method as a callback that native Lua code may invoke, which
        /// ahead-of-time compiled platforms need in order to call back into managed code. Every
        /// callback in this class carries the same attribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Calling the class table from Lua passes that table itself as the first argument,
                // so a count of exactly one means no constructor arguments. ChatRoomDataManager()
                // creates an instance. ChatRoomDataManager(5) sees two slots and falls through to
                // the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.ChatRoomDataManager gen_ret = new IxdeZo.Data.ChatRoomDataManager();
                    // The new manager is pushed as the single return value, which is why the
                    // callback returns 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text holds
                // the exception type, message and stack trace after the "c# exception:" prefix.
                // Every callback in this class reports errors the same way.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not one, because the sole overload accepted
            // takes no arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ChatRoomDataManager constructor!");
            
        }
        
        
        /// <summary>
        /// Takes nothing beyond the manager in slot 1 and pushes nothing, so mgr:LoadEmotions()
        /// yields no values in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadEmotions(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The manager is read from slot 1 before the try block opens. Every method callback
			// below fetches its receiver the same way.
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // If slot 1 produced a null manager, this call throws a
                    // NullReferenceException, and the catch below reports it as a Lua error.
                    gen_to_be_invoked.LoadEmotions(  );
                    
                    
                    
                    // Zero tells Lua that no return values were pushed.
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:GetEmotion(text). This is one of two methods here that hand a value back
        /// to Lua, the other being CountEmotion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetEmotion(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Under Lua's conversion rules, a number in slot 2 arrives as its text, so 12
                    // becomes "12". A value that is neither a string nor a number comes back as
                    // null and is passed to GetEmotion as is.
                    string _emotionStr = LuaAPI.lua_tostring(L, 2);
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetEmotion( _emotionStr );
                        // The GameObject is pushed through the translator, and a null result
                        // reaches Lua as nil.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // One value was pushed, so the callback returns 1.
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:InitEventListener() with no arguments, and Lua receives no value back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:GetRoomListDataFromServer() with no arguments, and the call yields
        /// nothing in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoomListDataFromServer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.GetRoomListDataFromServer(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:SendAChatMessage(line), where line must be an object the translator can
        /// supply as an IxdeZo.Data.ChatLineData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendAChatMessage(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // GetObject is asked for a ChatLineData, and the cast then enforces that type.
                    // Any other object makes the cast throw an InvalidCastException, which becomes
                    // a Lua error. A null result passes the cast and reaches SendAChatMessage as
                    // null.
                    IxdeZo.Data.ChatLineData _chatLineData = (IxdeZo.Data.ChatLineData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ChatLineData));
                    
                    gen_to_be_invoked.SendAChatMessage( _chatLineData );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:EnterARoom(roomSid), which takes a single integer argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterARoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Slot 2 is read as an int with no type check in this callback, so Lua should
                    // pass a number.
                    int _roomSid = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.EnterARoom( _roomSid );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:EnterGuildRoom(), which takes no room id, unlike EnterARoom.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterGuildRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.EnterGuildRoom(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:GetInitRoomChatCache(idx, chatLastTime), and argument order matters.
        /// Slot 2 is read as an int and slot 3 as a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetInitRoomChatCache(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    // The time arrives as text rather than a DateTime, even though the
                    // GuildChatLastTime member below is a DateTime.
                    string _chatLastTime = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.GetInitRoomChatCache( _idx, _chatLastTime );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:GetNormalRoomChatCache(idx), which takes only the integer index of the
        /// two GetInitRoomChatCache arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetNormalRoomChatCache(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.GetNormalRoomChatCache( _idx );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:SendRedPack(text, roomId, redPackType, enumRedPackType), with arguments
        /// in slots 2 through 5. Nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRedPack(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Despite its name, this parameter is a plain string, not the ChatLineData
                    // object that SendAChatMessage takes.
                    string _chatLineData = LuaAPI.lua_tostring(L, 2);
                    int _roomId = LuaAPI.xlua_tointeger(L, 3);
                    int _redPackType = LuaAPI.xlua_tointeger(L, 4);
                    // Slot 5 goes through the translator's typed Get instead of xlua_tointeger.
                    // The value there must be something the translator can convert to
                    // RedPackTypeEnum.
                    IxdeZo.Data.RedPackTypeEnum _enumRedPackType;translator.Get(L, 5, out _enumRedPackType);
                    
                    // The integer redPackType and the enum value are separate arguments, and both
                    // are passed through unchanged.
                    gen_to_be_invoked.SendRedPack( _chatLineData, _roomId, _redPackType, _enumRedPackType );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same four-argument layout and conversions as SendRedPack. Only the manager method called
        /// differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGuildRedPack(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // Slot 2 is read as text here too, so Lua passes a string, not a ChatLineData
                    // object.
                    string _chatLineData = LuaAPI.lua_tostring(L, 2);
                    int _roomId = LuaAPI.xlua_tointeger(L, 3);
                    int _redPackType = LuaAPI.xlua_tointeger(L, 4);
                    // As in SendRedPack, slot 5 must convert to RedPackTypeEnum through the
                    // translator.
                    IxdeZo.Data.RedPackTypeEnum _enumRedPackType;translator.Get(L, 5, out _enumRedPackType);
                    
                    gen_to_be_invoked.SendGuildRedPack( _chatLineData, _roomId, _redPackType, _enumRedPackType );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:OpenRedPack(chatId), with a single integer argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenRedPack(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // The chat id is read as an int from slot 2.
                    int _chatId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OpenRedPack( _chatId );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:CheckRedPackRemain() with no arguments, and no value comes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckRedPackRemain(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.CheckRedPackRemain(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:GetRedPackDiamond(itemType, itemQuality) with two integers in slots 2
        /// and 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRedPackDiamond(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    int _itemType = LuaAPI.xlua_tointeger(L, 2);
                    int _itemQuality = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.GetRedPackDiamond( _itemType, _itemQuality );
                    
                    
                    
                    // Returns 0 although the name begins with Get, so in Lua the call evaluates to
                    // no value.
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:EnterRoomSuccess() with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterRoomSuccess(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.EnterRoomSuccess(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:ResetCurrentChatLineData() with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetCurrentChatLineData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.ResetCurrentChatLineData(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:AddANewChatLine(line), which converts its argument the same way as
        /// SendAChatMessage.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddANewChatLine(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // A non-ChatLineData object in slot 2 fails the cast and surfaces as a Lua
                    // error through the catch below.
                    IxdeZo.Data.ChatLineData _chatLineData = (IxdeZo.Data.ChatLineData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ChatLineData));
                    
                    gen_to_be_invoked.AddANewChatLine( _chatLineData );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:AddANewGuildChatLine(line), with the same argument handling as
        /// AddANewChatLine.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddANewGuildChatLine(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    IxdeZo.Data.ChatLineData _chatLineData = (IxdeZo.Data.ChatLineData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ChatLineData));
                    
                    gen_to_be_invoked.AddANewGuildChatLine( _chatLineData );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:EnterAInitRoom() with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterAInitRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.EnterAInitRoom(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:ResetChatRoomData() with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetChatRoomData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.ResetChatRoomData(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:SaveGuildChatLastTime(). It takes no time argument, so any value used
        /// comes from the manager itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveGuildChatLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SaveGuildChatLastTime(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:LoadGuildChatLastTime() with no arguments, and Lua receives no value
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadGuildChatLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.LoadGuildChatLastTime(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:ResetGuildChatLastTime() with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetGuildChatLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.ResetGuildChatLastTime(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form is mgr:CountEmotion(text), which returns the int result to Lua as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CountEmotion(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
            try {
                
                    // A Lua number in slot 2 is turned into its text before being counted.
                    string _chatMsg = LuaAPI.lua_tostring(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.CountEmotion( _chatMsg );
                        // The int is pushed as a Lua integer, so Lua sees a whole number.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    // One pushed value, hence 1.
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
		/// <summary>
		/// Runs when Lua reads mgr.EmotionCacheList. Unlike the method callbacks, getters fetch the
		/// manager inside the try block, and each returns 1 after pushing the member.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EmotionCacheList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The list is pushed through the translator, and Lua receives whatever form the
                // translator gives a List<GameObject>.
                translator.Push(L, gen_to_be_invoked.EmotionCacheList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.CurrentChatLineDataList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentChatLineDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentChatLineDataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.CurrentGuildChatLineDataList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentGuildChatLineDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentGuildChatLineDataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.CurrentChatRoomDataList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentChatRoomDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentChatRoomDataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.CurrentRoomData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRoomData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // A null room reaches Lua as nil.
                translator.Push(L, gen_to_be_invoked.CurrentRoomData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.isInChatRoom.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isInChatRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The bool is pushed as a native Lua boolean, not as an object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isInChatRoom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.isInGuildRoom, pushing a Lua boolean in the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isInGuildRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isInGuildRoom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.waitingRoomData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_waitingRoomData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.waitingRoomData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.CachedChatMsgList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CachedChatMsgList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CachedChatMsgList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.GuildChatLastTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuildChatLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The DateTime is pushed through the translator, so Lua receives an object rather
                // than a number or a string.
                translator.Push(L, gen_to_be_invoked.GuildChatLastTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.EmotionTopThreshold.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EmotionTopThreshold(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The float widens exactly to a Lua number. For example, a stored 0.1f appears in
                // Lua as 0.100000001490116.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.EmotionTopThreshold);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.EmotionBottomThreshold, with the same float-to-number widening.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EmotionBottomThreshold(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.EmotionBottomThreshold);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.waitingPack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_waitingPack(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.waitingPack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua reads mgr.RedPackResultList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RedPackResultList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RedPackResultList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		/// <summary>
		/// Runs for mgr.EmotionCacheList = v in Lua. Setters read the manager from slot 1 and the
		/// new value from slot 2, and they return 0 because they push nothing.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EmotionCacheList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The value in slot 2 must come out of GetObject as a List<GameObject>, or the
                // cast throws and becomes a Lua error. If GetObject yields null, the cast passes
                // and the member is set to null.
                gen_to_be_invoked.EmotionCacheList = (System.Collections.Generic.List<UnityEngine.GameObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.CurrentChatLineDataList = v, and slot 2 must yield a
        /// List&lt;ChatLineData&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentChatLineDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentChatLineDataList = (System.Collections.Generic.List<IxdeZo.Data.ChatLineData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChatLineData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.CurrentGuildChatLineDataList = v, with the same list type as
        /// CurrentChatLineDataList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentGuildChatLineDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentGuildChatLineDataList = (System.Collections.Generic.List<IxdeZo.Data.ChatLineData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChatLineData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.CurrentChatRoomDataList = v, and slot 2 must yield a
        /// List&lt;ChatRoomData&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentChatRoomDataList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentChatRoomDataList = (System.Collections.Generic.List<IxdeZo.Data.ChatRoomData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChatRoomData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.CurrentRoomData = v, and slot 2 must yield a ChatRoomData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentRoomData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentRoomData = (IxdeZo.Data.ChatRoomData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ChatRoomData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.isInChatRoom = v in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isInChatRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // Follows Lua truthiness, where only nil and false are false. So mgr.isInChatRoom
                // = 0 stores true, and leaving slot 2 empty stores false.
                gen_to_be_invoked.isInChatRoom = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.isInGuildRoom = v, and the same truthiness rule applies, so 0 and empty
        /// strings store true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isInGuildRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isInGuildRoom = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.waitingRoomData = v, and slot 2 must yield a ChatRoomData, the same type as
        /// CurrentRoomData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_waitingRoomData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.waitingRoomData = (IxdeZo.Data.ChatRoomData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ChatRoomData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.CachedChatMsgList = v, and slot 2 must yield a List&lt;ChatLineData&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CachedChatMsgList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CachedChatMsgList = (System.Collections.Generic.List<IxdeZo.Data.ChatLineData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChatLineData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.GuildChatLastTime = v in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GuildChatLastTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The DateTime is read into a local through the translator's typed Get before
                // being assigned. Slot 2 must hold something the translator can convert to
                // DateTime.
                System.DateTime gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GuildChatLastTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.EmotionTopThreshold = v in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EmotionTopThreshold(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // The Lua number is a double and is narrowed to float. So 0.1 is stored as
                // 0.100000001, and a value beyond the float range, such as 1e40, becomes positive
                // infinity.
                gen_to_be_invoked.EmotionTopThreshold = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.EmotionBottomThreshold = v, with the same double-to-float narrowing as
        /// EmotionTopThreshold.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EmotionBottomThreshold(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EmotionBottomThreshold = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.waitingPack = v in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_waitingPack(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted by GetObject to IxdeZo.Data.LuckyPackState and then cast to
                // that type. A value of another type raises a Lua error through the catch.
                gen_to_be_invoked.waitingPack = (IxdeZo.Data.LuckyPackState)translator.GetObject(L, 2, typeof(IxdeZo.Data.LuckyPackState));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs for mgr.RedPackResultList = v, and slot 2 must yield a List&lt;ChatLineData&gt;,
        /// the same element type as CachedChatMsgList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RedPackResultList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.ChatRoomDataManager gen_to_be_invoked = (IxdeZo.Data.ChatRoomDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RedPackResultList = (System.Collections.Generic.List<IxdeZo.Data.ChatLineData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChatLineData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
