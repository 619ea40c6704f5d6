/*
 * Exposes GeniusManager to Lua in the xLua wrapper style: __Register fills the per-instance
 * method, getter and setter tables and the class table, and each static callback reads arguments
 * from the Lua stack, calls the matching C# member and pushes the result. The callbacks are
 * private, so Lua reaches them only through those tables, and __Register must run for a Lua state
 * before scripts there use GeniusManager. Instance callbacks take their receiver from stack slot
 * 1, where colon syntax such as manager:InitLocalData() puts it. Each callback's int return is the
 * count of Lua results it pushed.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.GeniusManager for Lua: nine instance methods, six readable and writable
    /// members, and a constructor. Every entry point turns a thrown C# exception into a Lua error,
    /// so script code sees failures through pcall instead of crashing the host.
    /// </summary>
    public class IxdeZoDataGeniusManagerWrap 
    {
        /// <summary>
        /// Builds both the instance-side and class-side tables for one Lua state. The translator
        /// for that state is looked up first because every registration below needs it to map C#
        /// types and objects.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The numbers 0, 9, 6, 6 agree with what follows: no metamethods, nine method
            // registrations, six getters and six setters. They size the tables being built, so
            // keep them in step when a binding is added or removed.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.GeniusManager), L, translator, 0, 9, 6, 6, -1);
			
			// Each name string is the key Lua looks up, so obj:GetGeniusMaxLevel(3) resolves to
			// the callback given here. Lua table keys are case-sensitive, so the string must match
			// the Lua spelling exactly.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurrentGeniusFightPower", GetCurrentGeniusFightPower);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusMaxLevel", GetGeniusMaxLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusInfoById", GetGeniusInfoById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusUpgradeNum", GetGeniusUpgradeNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomGenius", GetRandomGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPhysicalFirstGenius", GetPhysicalFirstGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMagicFirstGenius", GetMagicFirstGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTaskData", GetTaskData);
			
			// Getters and setters are keyed by member name, so a Lua read such as obj.PhysicalSR
			// runs get_PhysicalSR, and an assignment obj.PhysicalSR = list runs set_PhysicalSR.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllGeniusList", get_AllGeniusList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhysicalSR", get_PhysicalSR);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MagicSR", get_MagicSR);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhysicalSuperGeniusId", get_PhysicalSuperGeniusId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MagicSuperGeniusId", get_MagicSuperGeniusId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusFightPowerDic", get_GeniusFightPowerDic);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllGeniusList", set_AllGeniusList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhysicalSR", set_PhysicalSR);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MagicSR", set_MagicSR);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhysicalSuperGeniusId", set_PhysicalSuperGeniusId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MagicSuperGeniusId", set_MagicSuperGeniusId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GeniusFightPowerDic", set_GeniusFightPowerDic);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GeniusManager), L, translator, null, null,
			    null, null, null);

			// The class table gets __CreateInstance as its constructor, so GeniusManager() called
			// from Lua builds an instance. The counts 1, 0, 0 match the single
			// UnderlyingSystemType field registered below and the absence of static getters and
			// setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.GeniusManager), L, __CreateInstance, 1, 0, 0);
			
			
			// Lets Lua code read the System.Type for GeniusManager straight from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GeniusManager));
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.GeniusManager), L, translator);
        }
        
        /// <summary>
        /// The MonoPInvokeCallback attribute marks each static callback so native Lua code can call
        /// it through a function pointer under ahead-of-time compilation such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A plain call GeniusManager() leaves exactly one value on the stack, the class
                // table handed to the call, so a top of 1 means no user arguments. Any extra
                // argument skips this branch and reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.GeniusManager gen_ret = new IxdeZo.Data.GeniusManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // The message is built from the exception's ToString. The Lua error text therefore
                // carries the C# exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack held something other than exactly one value, for example
            // GeniusManager(5), which gives a count of 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetCurrentGeniusFightPower(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read before the try, and the cast expects slot 1 to hold a
            // GeniusManager. Colon-call syntax supplies it there.
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    
                    
                        int gen_ret = gen_to_be_invoked.GetCurrentGeniusFightPower(  );
                        // The int result is pushed as a Lua integer. Returning 1 tells Lua that
                        // one value was pushed.
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    // Returns 0 because InitLocalData produces nothing, so a Lua caller receives
                    // no values.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetGeniusMaxLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    // The id is read from slot 2 without a type check. GetRandomGenius, by
                    // contrast, tests argument types before choosing an overload.
                    int geniusId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetGeniusMaxLevel( geniusId );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetGeniusInfoById(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    int geniusId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetGeniusInfoById( geniusId );
                        // Unlike the integer results elsewhere, a GeniusInfo goes through the
                        // translator, so Lua receives a wrapped C# object rather than a primitive.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetGeniusUpgradeNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    // Arguments arrive in call order after the receiver. For example,
                    // obj:GetGeniusUpgradeNum(7, 2) puts 7 in slot 2 as geniusId and 2 in slot 3
                    // as curLevel.
                    int geniusId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int curLevel = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                        int gen_ret = gen_to_be_invoked.GetGeniusUpgradeNum( geniusId, curLevel );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetRandomGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            
            
            // The count includes the receiver: obj:GetRandomGenius() gives 1, and each argument
            // adds one. The count and the slot types together choose which C# overload runs.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            try {
            // With the receiver alone on the stack, the parameterless overload runs.
            if(gen_param_count == 1)
                
            {
                
                
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius(  );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            
            // obj:GetRandomGenius(12) gives a count of 2 and a number in slot 2, so 12 becomes
            // ignoreGeniusId. A non-number in slot 2 matches no branch and ends in the
            // invalid-arguments error.
            if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2))
            {
                int ignoreGeniusId = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( ignoreGeniusId );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            // Three slots with a HeroType in slot 2 and a number in slot 3 select the heroType
            // overload. This test runs before the occupation-type test, so if a set of arguments
            // could satisfy both, this overload is the one called.
            if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.HeroType>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3))
            {
                IxdeZo.Data.HeroType heroType;translator.Get(L, 2, out heroType);
                int ignoreGeniusId = LuaDLL.Lua.xlua_tointeger(L, 3);
                
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( heroType, ignoreGeniusId );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            // Same count, opposite order: a number in slot 2 and a GeniusOccupationType in slot 3,
            // as in obj:GetRandomGenius(12, occupation), call the overload that takes the id
            // first.
            if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2)&& translator.Assignable<IxdeZo.Data.GeniusOccupationType>(L, 3))
            {
                int ignoreGeniusId = LuaDLL.Lua.xlua_tointeger(L, 2);
                IxdeZo.Data.GeniusOccupationType occupationType;translator.Get(L, 3, out occupationType);
                
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( ignoreGeniusId, occupationType );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, such as four or more slots or an argument of the
            // wrong type. The Lua error names the method so the bad call can be found.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusManager.GetRandomGenius!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetPhysicalFirstGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    
                    
                        // Takes nothing besides the receiver. Extra Lua arguments are neither
                        // checked nor read.
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetPhysicalFirstGenius(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetMagicFirstGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetMagicFirstGenius(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetTaskData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
            
            try {
                {
                    
                    
                        // Returns a MultiTaskData rather than a GeniusInfo, pushed through the
                        // translator in the same way.
                        IxdeZo.Data.MultiTaskData gen_ret = gen_to_be_invoked.GetTaskData(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_AllGeniusList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here the receiver is fetched inside the try, so a failure while reading it also
                // surfaces as a Lua error. The 1 returned after the try counts the single pushed
                // value.
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllGeniusList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_PhysicalSR(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PhysicalSR);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_MagicSR(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MagicSR);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_PhysicalSuperGeniusId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PhysicalSuperGeniusId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_MagicSuperGeniusId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MagicSuperGeniusId);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int get_GeniusFightPowerDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // Pushes the Dictionary<int, int> as one value through the translator, the same
                // way the list-typed getters push their lists.
                translator.Push(L, gen_to_be_invoked.GeniusFightPowerDic);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_AllGeniusList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2, convert it with GetObject toward the
                // exact collection type, and cast. If the cast throws, the catch turns it into a
                // Lua error and the assignment never happens, so the member keeps its old value.
                gen_to_be_invoked.AllGeniusList = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment yields no Lua values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_PhysicalSR(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // PhysicalSR and MagicSR take List<RandomObject>, while the two super-genius id
                // members take List<int>. A list of the wrong element type fails the cast.
                gen_to_be_invoked.PhysicalSR = (System.Collections.Generic.List<RandomObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<RandomObject>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_MagicSR(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MagicSR = (System.Collections.Generic.List<RandomObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<RandomObject>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_PhysicalSuperGeniusId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PhysicalSuperGeniusId = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_MagicSuperGeniusId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MagicSuperGeniusId = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int set_GeniusFightPowerDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // Follows the same pattern with Dictionary<int, int> as the target type. Any other
                // dictionary type fails the cast and raises a Lua error.
                gen_to_be_invoked.GeniusFightPowerDic = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
