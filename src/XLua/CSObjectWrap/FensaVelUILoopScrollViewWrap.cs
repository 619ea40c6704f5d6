#pragma warning disable 0618
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes FensaVel.UI.LoopScrollView to Lua: the constructor, five methods (Init,
    /// CommonInitOrReset, InitOrReset, RichCreate, FocusOn) and sixteen fields that Lua can both
    /// read and write. Every wrapper receives the Lua state and reads its arguments from the Lua
    /// stack, where index 1 is the view itself for instance calls.
    /// </summary>
    public class FensaVelUILoopScrollViewWrap 
    {
        /// <summary>
        /// Installs all the callbacks below into the Lua state L, in two phases: the instance side
        /// (methods, getters, setters) between BeginObjectRegister and EndObjectRegister, then the
        /// class side (constructor and class fields) between BeginClassRegister and
        /// EndClassRegister. Each Begin must be paired with its End before the next phase starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is the per-state bridge that maps C# objects to Lua values and back;
            // every conversion in the registration calls goes through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 5, 16 and 16 match the metamethod, method, getter and setter
			// registrations that follow (none, five, sixteen and sixteen), so adding or removing a
			// member means changing both the count and the calls.
			Utils.BeginObjectRegister(typeof(FensaVel.UI.LoopScrollView), L, translator, 0, 5, 16, 16, -1);
			// Methods go into the METHOD_IDX table under the name Lua uses after a colon, so
			// view:FocusOn(3, 1.5) reaches _m_FocusOn with the view in slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CommonInitOrReset", _m_CommonInitOrReset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitOrReset", _m_InitOrReset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RichCreate", _m_RichCreate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FocusOn", _m_FocusOn);
			
			
			// Getters go into the GETTER_IDX table: reading view.gapDis in Lua runs _g_get_gapDis,
			// which pushes one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "arrangeDirection", _g_get_arrangeDirection);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemPrefab", _g_get_itemPrefab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemsList", _g_get_itemsList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "datasList", _g_get_datasList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollView", _g_get_scrollView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemParent", _g_get_itemParent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnItemInit", _g_get_OnItemInit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnItemRemove", _g_get_OnItemRemove);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemStartPos", _g_get_itemStartPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gapDis", _g_get_gapDis);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxNumber", _g_get_MaxNumber);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTopAlignment", _g_get_IsTopAlignment);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnableRichCreate", _g_get_EnableRichCreate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CachedMinPos", _g_get_CachedMinPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CachedMaxPos", _g_get_CachedMaxPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StartOffset", _g_get_StartOffset);
            
			// Setters use the same sixteen names in the SETTER_IDX table, so view.gapDis = 4 runs
			// _s_set_gapDis with the view in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "arrangeDirection", _s_set_arrangeDirection);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemPrefab", _s_set_itemPrefab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemsList", _s_set_itemsList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "datasList", _s_set_datasList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollView", _s_set_scrollView);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemParent", _s_set_itemParent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnItemInit", _s_set_OnItemInit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnItemRemove", _s_set_OnItemRemove);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemStartPos", _s_set_itemStartPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gapDis", _s_set_gapDis);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxNumber", _s_set_MaxNumber);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTopAlignment", _s_set_IsTopAlignment);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnableRichCreate", _s_set_EnableRichCreate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CachedMinPos", _s_set_CachedMinPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CachedMaxPos", _s_set_CachedMaxPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StartOffset", _s_set_StartOffset);
            
            
            // Closes the instance phase; the null arguments supply no extra handlers, so member
            // access from Lua is served by the tables just filled.
            Utils.EndObjectRegister(typeof(FensaVel.UI.LoopScrollView), L, translator, null, null,
                null, null, null);

            // Opens the class phase with __CreateInstance as the function run when the class table
            // is called; the counts 1, 0, 0 match the single class field registered below and the
            // absence of static getters and setters.
            Utils.BeginClassRegister(typeof(FensaVel.UI.LoopScrollView), L, __CreateInstance, 1, 0, 0);
            
			
			
            // Exposes the System.Type of the view on the class table, the one class field counted
            // above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(FensaVel.UI.LoopScrollView));
			
			
			// Finishes the class table; after this the type is usable from Lua in this state.
			Utils.EndClassRegister(typeof(FensaVel.UI.LoopScrollView), L, translator);
        }
        
		
        /// <summary>
        /// Runs when Lua calls the class table. The MonoPInvokeCallback attribute lets the static
        /// method be handed to native Lua as a callback under ahead-of-time compilation; every
        /// callback in this class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            
            // Unlike the instance callbacks, there is no object in slot 1 to fetch here, so only
            // the translator is needed.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A stack of exactly one value means no constructor arguments were passed beyond
                // the value the call came through; any other count skips this branch and ends in
                // the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // The parameterless constructor is the only one reachable from Lua.
                    FensaVel.UI.LoopScrollView gen_ret = new FensaVel.UI.LoopScrollView();
                    // Pushes the new view as a Lua object, and the 1 returned tells Lua one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from the constructor is reported to Lua with its full text rather
                // than crashing the host.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count was not one, for example LoopScrollView(5), which
            // leaves two values on the stack.
            return LuaAPI.luaL_error(L, "invalid arguments to FensaVel.UI.LoopScrollView constructor!");
            
        }
        
        
        
        
        
        
		
		
        /// <summary>
        /// Forwards view:Init(dataList, onItemInit) to the C# Init. Slots are read as they stand
        /// with no count or type test, unlike CommonInitOrReset below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // In the method callbacks the view is fetched and cast before the try, so a cast
            // failure here is not wrapped in the "c# exception:" message.
            FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // Slot 2 must convert to a List of LoopItemData; GetObject returns the C# list
                    // a Lua value refers to, so Init receives that same list object.
                    System.Collections.Generic.List<FensaVel.UI.LoopItemData> _dataList = (System.Collections.Generic.List<FensaVel.UI.LoopItemData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemData>));
                    // Slot 3 is turned into an ItemInitDelegate, so a Lua function can serve as
                    // the per-item init callback.
                    FensaVel.UI.LoopScrollView.ItemInitDelegate _OnItemInit = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3);
                    
                    gen_to_be_invoked.Init( _dataList, _OnItemInit );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Chooses between the two CommonInitOrReset overloads by stack size and slot types, since
        /// Lua has no static overload resolution.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CommonInitOrReset(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
            
            
			// The count includes the view in slot 1, so view:CommonInitOrReset(list, fn) gives 3
			// and view:CommonInitOrReset(list, fn, true) gives 4.
			int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // With three values, slots 2 and 3 must be assignable to the list and delegate
                // types before anything is converted; a mismatch falls through to the next test
                // instead of throwing.
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<FensaVel.UI.LoopItemData>>(L, 2)&& translator.Assignable<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3)) 
                {
                    System.Collections.Generic.List<FensaVel.UI.LoopItemData> _dataList = (System.Collections.Generic.List<FensaVel.UI.LoopItemData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemData>));
                    FensaVel.UI.LoopScrollView.ItemInitDelegate _OnItemInit = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3);
                    
                    gen_to_be_invoked.CommonInitOrReset( _dataList, _OnItemInit );
                    
                    
                    
                    return 0;
                }
                // The four-value overload also demands that slot 4 is a Lua boolean, so
                // view:CommonInitOrReset(list, fn, 1) matches neither branch and ends in the
                // invalid-arguments error.
                if(gen_param_count == 4&& translator.Assignable<System.Collections.Generic.List<FensaVel.UI.LoopItemData>>(L, 2)&& translator.Assignable<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    System.Collections.Generic.List<FensaVel.UI.LoopItemData> _dataList = (System.Collections.Generic.List<FensaVel.UI.LoopItemData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemData>));
                    FensaVel.UI.LoopScrollView.ItemInitDelegate _OnItemInit = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3);
                    // The slot was already checked to be boolean, so lua_toboolean returns its
                    // actual true or false value.
                    bool isInitContentSize = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.CommonInitOrReset( _dataList, _OnItemInit, isInitContentSize );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any stack size other than 3 or 4, or when a type check above failed.
            return LuaAPI.luaL_error(L, "invalid arguments to FensaVel.UI.LoopScrollView.CommonInitOrReset!");
        }
        
        /// <summary>
        /// Forwards view:InitOrReset(dataList, onItemInit, onItemRemove), reading slots 2 to 4
        /// without checking how many values were passed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitOrReset(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    System.Collections.Generic.List<FensaVel.UI.LoopItemData> _dataList = (System.Collections.Generic.List<FensaVel.UI.LoopItemData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemData>));
                    FensaVel.UI.LoopScrollView.ItemInitDelegate _OnItemInit = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 3);
                    // Slot 4 supplies the remove callback, converted like the init callback in
                    // slot 3 but to the ItemRemoveDelegate type.
                    FensaVel.UI.LoopScrollView.ItemRemoveDelegate _OnItemRemove = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemRemoveDelegate>(L, 4);
                    
                    gen_to_be_invoked.InitOrReset( _dataList, _OnItemInit, _OnItemRemove );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls RichCreate with no arguments; values in slots after the view are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RichCreate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.RichCreate(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards view:FocusOn(index, speed) after converting both numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FocusOn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The index in slot 2 is read as a Lua integer and passed unchanged to
                    // FocusOn.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // lua_tonumber yields a double, narrowed here to float; a missing or
                    // non-numeric speed reads as 0 under Lua's rules for lua_tonumber.
                    float speed = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.FocusOn( index, speed );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        
        
        /// <summary>
        /// Getters share one shape: fetch the view from slot 1, push the field's current value and
        /// return 1. Unlike the method callbacks, the fetch is inside the try.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_arrangeDirection(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The enum value is pushed through the translator, so Lua receives it in the
                // translator's enum form rather than a bare number.
                translator.Push(L, gen_to_be_invoked.arrangeDirection);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Return 1: exactly one value, the field, is left for Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemPrefab(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The prefab GameObject is pushed as a reference to the same Unity object, not a
                // copy.
                translator.Push(L, gen_to_be_invoked.itemPrefab);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemsList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // itemsList is a reference-type List, so the pushed object is the view's own list
                // and changes made to it from Lua are seen by the view.
                translator.Push(L, gen_to_be_invoked.itemsList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_datasList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Same as itemsList: Lua gets the view's live data list, not a snapshot.
                translator.Push(L, gen_to_be_invoked.datasList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_scrollView(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushes the view's UIScrollView component reference.
                translator.Push(L, gen_to_be_invoked.scrollView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemParent(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushes the GameObject held in itemParent.
                translator.Push(L, gen_to_be_invoked.itemParent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnItemInit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushes the stored init delegate, which may be the one set by Init,
                // CommonInitOrReset, InitOrReset or the setter below.
                translator.Push(L, gen_to_be_invoked.OnItemInit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnItemRemove(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushes the stored remove delegate set by InitOrReset or the OnItemRemove setter.
                translator.Push(L, gen_to_be_invoked.OnItemRemove);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemStartPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so the field is copied before it is pushed; changing the x
                // of the returned vector in Lua does not move itemStartPos until the vector is
                // assigned back through the setter.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.itemStartPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gapDis(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The float field becomes a Lua number (double), so 0.1f reads back as about
                // 0.100000001 rather than exactly 0.1.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.gapDis);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxNumber(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer, so it arrives in Lua as a whole number rather than a
                // float.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxNumber);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsTopAlignment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Pushed as a real Lua boolean, so Lua tests on it behave as true and false, not
                // as numbers.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsTopAlignment);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EnableRichCreate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Same boolean push as IsTopAlignment, for the EnableRichCreate flag.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.EnableRichCreate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CachedMinPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Another struct copy: edits in Lua to the returned vector stay local until
                // written back through _s_set_CachedMinPos.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CachedMinPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CachedMaxPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Struct copy of CachedMaxPos, with the same write-back rule as CachedMinPos.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CachedMaxPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StartOffset(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Struct copy of StartOffset, with the same write-back rule.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.StartOffset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters share one shape: fetch the view from slot 1, convert slot 2 to the field type,
        /// assign, and return 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_arrangeDirection(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The enum is read through the translator's typed Get, which performs the
                // translator's enum conversion on whatever Lua value sits in slot 2.
                FensaVel.UI.LoopScrollView.ArrangeDirection gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.arrangeDirection = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemPrefab(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The cast assumes slot 2 holds a GameObject or a value GetObject can turn into
                // one; a failed cast is caught and reported as a Lua error.
                gen_to_be_invoked.itemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemsList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Assigns the list object itself, so the view and Lua then share one list
                // instance.
                gen_to_be_invoked.itemsList = (System.Collections.Generic.List<FensaVel.UI.LoopItemObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemObject>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_datasList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Replaces the data list reference directly; unlike the Init-style methods, this
                // assignment runs no other C# code.
                gen_to_be_invoked.datasList = (System.Collections.Generic.List<FensaVel.UI.LoopItemData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<FensaVel.UI.LoopItemData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_scrollView(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Slot 2 must convert to a UIScrollView component for the cast to succeed.
                gen_to_be_invoked.scrollView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemParent(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Stores the GameObject from slot 2 in itemParent, with the same cast rule as
                // itemPrefab.
                gen_to_be_invoked.itemParent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnItemInit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Wraps the Lua function in slot 2 as an ItemInitDelegate and stores it.
                gen_to_be_invoked.OnItemInit = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemInitDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnItemRemove(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Wraps slot 2 as an ItemRemoveDelegate, matching the type InitOrReset reads from
                // its slot 4.
                gen_to_be_invoked.OnItemRemove = translator.GetDelegate<FensaVel.UI.LoopScrollView.ItemRemoveDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemStartPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The translator's typed Get fills a Vector3 from slot 2, which is then copied
                // into the field.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.itemStartPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gapDis(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // The Lua number is narrowed to float; a value that is not a number becomes 0
                // under lua_tonumber.
                gen_to_be_invoked.gapDis = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MaxNumber(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a Lua integer and stored directly in MaxNumber.
                gen_to_be_invoked.MaxNumber = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsTopAlignment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // lua_toboolean treats every value except nil and false as true, so
                // view.IsTopAlignment = 0 sets true, because 0 is truthy in Lua.
                gen_to_be_invoked.IsTopAlignment = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EnableRichCreate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                // Same truthiness rule: only nil or false in slot 2 stores false.
                gen_to_be_invoked.EnableRichCreate = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CachedMinPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// The converted vector is copied into the field; later changes in Lua to that
				// vector do not reach the view.
				gen_to_be_invoked.CachedMinPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CachedMaxPos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Same copy-in rule as CachedMinPos.
				gen_to_be_invoked.CachedMaxPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StartOffset(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                FensaVel.UI.LoopScrollView gen_to_be_invoked = (FensaVel.UI.LoopScrollView)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Same copy-in rule: StartOffset changes only when a whole vector is assigned
				// through this setter.
				gen_to_be_invoked.StartOffset = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
