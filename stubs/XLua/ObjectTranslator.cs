// Stand-in for xLua's ObjectTranslator and ObjectTranslatorPool (runtime half; the project's typed
// pushers are the other half, src/XLua/ObjectTranslator.Pushers.cs). Written from how the generated
// wrappers call it: C# objects live in a pool here and reach Lua as small userdata holding their key;
// each type gets a metatable from its generated wrapper (found by name) or, failing that, from reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        internal readonly LuaEnv luaEnv;

        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeKeys = new Stack<int>();
        readonly Dictionary<object, int> objectKeys = new Dictionary<object, int>(new PoolKeyComparer());
        int cacheRef;

        readonly Dictionary<Type, int> typeMetaRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<IntPtr, Type> classTableTypes = new Dictionary<IntPtr, Type>();
        readonly HashSet<Type> registering = new HashSet<Type>();

        readonly Dictionary<(IntPtr, Type), WeakReference<Delegate>> delegateCache = new Dictionary<(IntPtr, Type), WeakReference<Delegate>>();
        internal readonly ConditionalWeakTable<Delegate, LuaFunctionBridge> delegateBridges = new ConditionalWeakTable<Delegate, LuaFunctionBridge>();
        readonly Dictionary<(Type, string, bool), object> methodGroups = new Dictionary<(Type, string, bool), object>();

        internal ObjectTranslator(LuaEnv env, IntPtr L)
        {
            luaEnv = env;
            // the userdata cache: key -> userdata, weak values, so one object is one userdata while Lua holds it
            LuaAPI.lua_createtable(L, 0, 0);
            LuaAPI.lua_createtable(L, 0, 1);
            LuaAPI.lua_pushstring(L, "__mode");
            LuaAPI.lua_pushstring(L, "v");
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_setmetatable(L, -2);
            cacheRef = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>Boxed enums are one object per value; everything else is pooled by reference.</summary>
        class PoolKeyComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                if (a is Enum)
                {
                    return a.Equals(b);
                }
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        // ---------------- objects ----------------

        public object FastGetCSObj(IntPtr L, int index)
        {
            int key = LuaAPI.xlua_tocsobj(L, index);
            if (key < 0 || key >= objects.Count)
            {
                return null;
            }
            return objects[key];
        }

        internal void ReleaseObject(int key)
        {
            if (key < 0 || key >= objects.Count || objects[key] == null)
            {
                return;
            }
            object o = objects[key];
            objects[key] = null;
            freeKeys.Push(key);
            int current;
            if (objectKeys.TryGetValue(o, out current) && current == key)
            {
                objectKeys.Remove(o);
            }
        }

        int AddObject(object o, bool pooled)
        {
            int key;
            if (freeKeys.Count > 0)
            {
                key = freeKeys.Pop();
                objects[key] = o;
            }
            else
            {
                key = objects.Count;
                objects.Add(o);
            }
            if (pooled)
            {
                objectKeys[o] = key;
            }
            return key;
        }

        public void Push(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            switch (o)
            {
                case string s:
                    LuaAPI.lua_pushstring(L, s);
                    return;
                case bool b:
                    LuaAPI.lua_pushboolean(L, b);
                    return;
                case int _:
                case long _:
                case short _:
                case sbyte _:
                case byte _:
                case ushort _:
                case uint _:
                case char _:
                    LuaAPI.lua_pushinteger(L, Convert.ToInt64(o));
                    return;
                case ulong ul:
                    LuaAPI.lua_pushinteger(L, unchecked((long)ul));
                    return;
                case float _:
                case double _:
                // A decimal reaches Lua here as a double, so digits beyond a double's precision
                // are lost; xLua's own translator pushes a decimal as a struct userdata that keeps
                // its full value.
                case decimal _:
                    LuaAPI.lua_pushnumber(L, Convert.ToDouble(o));
                    return;
                case byte[] bytes:
                    LuaAPI.lua_pushlstring(L, bytes, (IntPtr)bytes.Length);
                    return;
                case LuaTable table:
                    table.PushSelf(L);
                    return;
            }
            LuaFunctionBridge bridge;
            if (o is Delegate && delegateBridges.TryGetValue((Delegate)o, out bridge))
            {
                bridge.PushFunction(L);
                return;
            }

            Type type = o.GetType();
            bool pooled = !type.IsValueType || type.IsEnum;
            int key;
            if (pooled && objectKeys.TryGetValue(o, out key))
            {
                if (LuaAPI.xlua_getcachedobj(L, key, cacheRef) == 1)
                {
                    return;
                }
            }
            int metaRef = GetTypeMetaRef(L, type);
            key = AddObject(o, pooled);
            LuaAPI.xlua_pushcsobj(L, key, metaRef, pooled ? cacheRef : -2);
        }

        // ---------------- values from Lua ----------------

        public object GetObject(IntPtr L, int index, Type type)
        {
            index = LuaAPI.lua_absindex(L, index);
            LuaTypes luaType = LuaAPI.lua_type(L, index);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (luaType)
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return null;
                case LuaTypes.LUA_TUSERDATA:
                    {
                        object obj = FastGetCSObj(L, index);
                        if (obj == null || target.IsInstanceOfType(obj))
                        {
                            return obj;
                        }
                        if (target.IsEnum && obj is Enum)
                        {
                            return Enum.ToObject(target, Convert.ToInt64(obj));
                        }
                        return ConvertImplicit(obj, target);
                    }
                case LuaTypes.LUA_TNUMBER:
                    return NumberTo(L, index, target);
                case LuaTypes.LUA_TSTRING:
                    if (target == typeof(string) || target == typeof(object))
                    {
                        return LuaAPI.lua_tostring(L, index);
                    }
                    if (target == typeof(byte[]))
                    {
                        IntPtr len;
                        IntPtr p = LuaAPI.lua_tolstring(L, index, out len);
                        byte[] bytes = new byte[len.ToInt32()];
                        System.Runtime.InteropServices.Marshal.Copy(p, bytes, 0, bytes.Length);
                        return bytes;
                    }
                    if (target.IsEnum)
                    {
                        object e;
                        return Enum.TryParse(target, LuaAPI.lua_tostring(L, index), out e) ? e : null;
                    }
                    return ConvertImplicit(LuaAPI.lua_tostring(L, index), target);
                case LuaTypes.LUA_TBOOLEAN:
                    if (target == typeof(bool) || target == typeof(object))
                    {
                        return LuaAPI.lua_toboolean(L, index);
                    }
                    return ConvertImplicit(LuaAPI.lua_toboolean(L, index), target);
                case LuaTypes.LUA_TTABLE:
                    return TableTo(L, index, target);
                case LuaTypes.LUA_TFUNCTION:
                    if (typeof(Delegate).IsAssignableFrom(target) && target != typeof(Delegate) && target != typeof(MulticastDelegate))
                    {
                        return DelegateFor(L, index, target);
                    }
                    return null;
            }
            return null;
        }

        object NumberTo(IntPtr L, int index, Type target)
        {
            bool isInteger = LuaAPI.lua_isinteger(L, index) != 0;
            long whole = isInteger ? LuaAPI.lua_tointegerx(L, index, IntPtr.Zero) : (long)LuaAPI.lua_tonumber(L, index);
            if (target.IsEnum)
            {
                return Enum.ToObject(target, whole);
            }
            if (target.IsPrimitive || target == typeof(decimal))
            {
                if (target == typeof(float) || target == typeof(double) || target == typeof(decimal))
                {
                    return Convert.ChangeType(LuaAPI.lua_tonumber(L, index), target);
                }
                if (target == typeof(bool) || target == typeof(IntPtr) || target == typeof(UIntPtr))
                {
                    return null;
                }
                return Convert.ChangeType(whole, target);
            }
            if (target == typeof(string))
            {
                return LuaAPI.lua_tostring(L, index);
            }
            // an integer as int where it fits, else long; a float as double
            object number = isInteger ? (whole >= int.MinValue && whole <= int.MaxValue ? (object)(int)whole : whole)
                : LuaAPI.lua_tonumber(L, index);
            return target == typeof(object) ? number : ConvertImplicit(number, target);
        }

        /// <summary>Implicit conversion operators of the target (e.g. int to ObscuredInt), else numeric widening.</summary>
        static object ConvertImplicit(object value, Type target)
        {
            Type from = value.GetType();
            foreach (MethodInfo m in ImplicitOperators(target))
            {
                if (m.GetParameters()[0].ParameterType == from)
                {
                    return m.Invoke(null, new[] { value });
                }
            }
            foreach (MethodInfo m in ImplicitOperators(target))
            {
                Type p = m.GetParameters()[0].ParameterType;
                if (IsNumeric(p) && IsNumeric(from))
                {
                    return m.Invoke(null, new[] { Convert.ChangeType(value, p) });
                }
            }
            return null;
        }

        static IEnumerable<MethodInfo> ImplicitOperators(Type target)
        {
            foreach (MethodInfo m in target.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                if (m.Name == "op_Implicit" && m.ReturnType == target)
                {
                    yield return m;
                }
            }
        }

        static bool IsNumeric(Type t)
        {
            return t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr) && t != typeof(char)
                || t == typeof(decimal);
        }

        object TableTo(IntPtr L, int index, Type target)
        {
            if (target == typeof(object) || target == typeof(LuaTable))
            {
                LuaAPI.lua_pushvalue(L, index);
                return new LuaTable(LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX), luaEnv);
            }
            LuaAPI.lua_checkstack(L, 4);
            if (target.IsArray)
            {
                Type elem = target.GetElementType();
                int n = (int)LuaAPI.lua_rawlen(L, index);
                Array array = Array.CreateInstance(elem, n);
                for (int i = 0; i < n; i++)
                {
                    LuaAPI.lua_rawgeti(L, index, i + 1);
                    array.SetValue(GetObject(L, -1, elem), i);
                    LuaAPI.lua_pop(L, 1);
                }
                return array;
            }
            if (target.IsAbstract || target.IsInterface || typeof(Delegate).IsAssignableFrom(target) || target == typeof(string))
            {
                return null;
            }
            if (!target.IsValueType && target.GetConstructor(Type.EmptyTypes) == null)
            {
                return null;
            }
            object result = Activator.CreateInstance(target);
            if (result is IDictionary dict)
            {
                Type[] args = target.IsGenericType ? target.GetGenericArguments() : new[] { typeof(object), typeof(object) };
                LuaAPI.lua_pushnil(L);
                while (LuaAPI.lua_next(L, index) != 0)
                {
                    object k = GetObject(L, -2, args[0]);
                    if (k != null)
                    {
                        dict[k] = GetObject(L, -1, args[1]);
                    }
                    LuaAPI.lua_pop(L, 1);
                }
                return result;
            }
            if (result is IList list)
            {
                Type elem = target.IsGenericType ? target.GetGenericArguments()[0] : typeof(object);
                int n = (int)LuaAPI.lua_rawlen(L, index);
                for (int i = 1; i <= n; i++)
                {
                    LuaAPI.lua_rawgeti(L, index, i);
                    list.Add(GetObject(L, -1, elem));
                    LuaAPI.lua_pop(L, 1);
                }
                return result;
            }
            // a plain class or struct: fields and properties by name
            LuaAPI.lua_pushnil(L);
            while (LuaAPI.lua_next(L, index) != 0)
            {
                if (LuaAPI.lua_type(L, -2) == LuaTypes.LUA_TSTRING)
                {
                    string name = LuaAPI.lua_tostring(L, -2);
                    FieldInfo field = target.GetField(name, BindingFlags.Public | BindingFlags.Instance);
                    PropertyInfo prop = field == null ? target.GetProperty(name, BindingFlags.Public | BindingFlags.Instance) : null;
                    if (field != null)
                    {
                        field.SetValue(result, GetObject(L, -1, field.FieldType));
                    }
                    else if (prop != null && prop.CanWrite)
                    {
                        prop.SetValue(result, GetObject(L, -1, prop.PropertyType));
                    }
                }
                LuaAPI.lua_pop(L, 1);
            }
            return result;
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            if (o == null)
            {
                LuaTypes luaType = LuaAPI.lua_type(L, index);
                if (typeof(T).IsValueType && Nullable.GetUnderlyingType(typeof(T)) == null
                    && luaType != LuaTypes.LUA_TNIL && luaType != LuaTypes.LUA_TNONE)
                {
                    throw new InvalidCastException("invalid argument #" + index + ": a Lua " + LuaTypeName(luaType)
                        + " is not a " + typeof(T).FullName);
                }
                v = default(T);
                return;
            }
            v = (T)o;
        }

        internal static string LuaTypeName(LuaTypes t)
        {
            return t.ToString().Substring(5).ToLowerInvariant();
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            return Assignable(L, index, typeof(T));
        }

        internal bool Assignable(IntPtr L, int index, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return !type.IsValueType || target != type;
                case LuaTypes.LUA_TUSERDATA:
                    {
                        object obj = FastGetCSObj(L, index);
                        return obj != null && (target.IsInstanceOfType(obj) || ConvertImplicit(obj, target) != null);
                    }
                case LuaTypes.LUA_TNUMBER:
                    return target == typeof(object) || target.IsEnum || IsNumeric(target)
                        || HasImplicitFromNumber(target);
                case LuaTypes.LUA_TSTRING:
                    return target == typeof(string) || target == typeof(object) || target == typeof(byte[]);
                case LuaTypes.LUA_TBOOLEAN:
                    return target == typeof(bool) || target == typeof(object);
                case LuaTypes.LUA_TTABLE:
                    return target == typeof(object) || target == typeof(LuaTable) || target.IsArray
                        || (!target.IsAbstract && !target.IsInterface && target != typeof(string)
                            && !typeof(Delegate).IsAssignableFrom(target)
                            && (target.IsValueType || target.GetConstructor(Type.EmptyTypes) != null));
                case LuaTypes.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(target);
            }
            return false;
        }

        static bool HasImplicitFromNumber(Type target)
        {
            foreach (MethodInfo m in ImplicitOperators(target))
            {
                if (IsNumeric(m.GetParameters()[0].ParameterType))
                {
                    return true;
                }
            }
            return false;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            LuaTypes luaType = LuaAPI.lua_type(L, index);
            if (luaType == LuaTypes.LUA_TFUNCTION)
            {
                return DelegateFor(L, index, typeof(T)) as T;
            }
            if (luaType == LuaTypes.LUA_TUSERDATA)
            {
                return FastGetCSObj(L, index) as T;
            }
            return null;
        }

        /// <summary>One delegate per Lua function and delegate type, so that "-=" finds what "+=" added.</summary>
        internal Delegate DelegateFor(IntPtr L, int index, Type delegateType)
        {
            IntPtr ptr = LuaAPI.lua_topointer(L, index);
            WeakReference<Delegate> weak;
            Delegate d;
            if (delegateCache.TryGetValue((ptr, delegateType), out weak) && weak.TryGetTarget(out d))
            {
                return d;
            }
            LuaAPI.lua_pushvalue(L, index);
            LuaFunctionBridge bridge = new LuaFunctionBridge(luaEnv, LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX));
            d = bridge.CreateDelegate(delegateType);
            delegateBridges.Add(d, bridge);
            delegateCache[(ptr, delegateType)] = new WeakReference<Delegate>(d);
            return d;
        }

        // ---------------- types and class tables ----------------

        internal static Type FindWrapper(Type type)
        {
            if (type.IsGenericType || type.FullName == null)
            {
                return null;
            }
            string name = "XLua.CSObjectWrap." + type.FullName.Replace(".", "").Replace("+", "") + "Wrap";
            return typeof(ObjectTranslator).Assembly.GetType(name);
        }

        /// <summary>Runs the generated wrapper's __Register; false if the type has none.</summary>
        bool RegisterByWrapper(IntPtr L, Type type)
        {
            Type wrapper = FindWrapper(type);
            MethodInfo register = wrapper == null ? null : wrapper.GetMethod("__Register", BindingFlags.Public | BindingFlags.Static);
            if (register == null || registering.Contains(type))
            {
                return false;
            }
            registering.Add(type);
            int top = LuaAPI.lua_gettop(L);
            try
            {
                register.Invoke(null, new object[] { L });
            }
            finally
            {
                registering.Remove(type);
                LuaAPI.lua_settop(L, top);
            }
            return typeMetaRefs.ContainsKey(type);
        }

        internal int GetTypeMetaRef(IntPtr L, Type type)
        {
            int metaRef;
            if (typeMetaRefs.TryGetValue(type, out metaRef))
            {
                return metaRef;
            }
            if (RegisterByWrapper(L, type))
            {
                return typeMetaRefs[type];
            }
            // no wrapper: the nearest wrapped base type's members, the rest by reflection
            Type wrappedBase = type.BaseType;
            while (wrappedBase != null && FindWrapper(wrappedBase) == null)
            {
                wrappedBase = wrappedBase.BaseType;
            }
            LuaAPI.lua_checkstack(L, 8);
            LuaAPI.lua_createtable(L, 0, 8);
            if (wrappedBase != null)
            {
                LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, GetTypeMetaRef(L, wrappedBase));
                LuaAPI.lua_rawgeti(L, -1, 1);
                LuaAPI.lua_rawgeti(L, -2, 2);
                LuaAPI.lua_rawgeti(L, -3, 3);
                LuaAPI.lua_remove(L, -4);
            }
            else
            {
                LuaAPI.lua_createtable(L, 0, 0);
                LuaAPI.lua_createtable(L, 0, 0);
                LuaAPI.lua_createtable(L, 0, 0);
            }
            FinishObjectMeta(L, type);
            return typeMetaRefs[type];
        }

        /// <summary>Stack: meta, methods, getters, setters. Builds the metatable's entries, pops all four.</summary>
        internal void FinishObjectMeta(IntPtr L, Type type)
        {
            int top = LuaAPI.lua_gettop(L);
            int meta = top - 3, methods = top - 2, getters = top - 1, setters = top;
            LuaAPI.lua_pushvalue(L, methods);
            LuaAPI.lua_rawseti(L, meta, 1);
            LuaAPI.lua_pushvalue(L, getters);
            LuaAPI.lua_rawseti(L, meta, 2);
            LuaAPI.lua_pushvalue(L, setters);
            LuaAPI.lua_rawseti(L, meta, 3);

            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_pushvalue(L, methods);
            LuaAPI.lua_pushvalue(L, getters);
            LuaAPI.xlua_pushindexer(L, 0, StaticLuaCallbacks.ObjIndexId);
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_pushvalue(L, setters);
            LuaAPI.xlua_pushnewindexer(L, 0, StaticLuaCallbacks.ObjNewIndexId);
            LuaAPI.lua_rawset(L, meta);
            SetMetaFunction(L, meta, "__gc", StaticLuaCallbacks.GcId);
            SetMetaFunction(L, meta, "__tostring", StaticLuaCallbacks.ToStringId);
            SetMetaFunction(L, meta, "__eq", StaticLuaCallbacks.EqId);
            SetMetaFunction(L, meta, "__call", StaticLuaCallbacks.CallId);
            LuaAPI.lua_pushstring(L, "__name");
            LuaAPI.lua_pushstring(L, type.FullName);
            LuaAPI.lua_rawset(L, meta);

            LuaAPI.lua_settop(L, meta);
            typeMetaRefs[type] = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        static void SetMetaFunction(IntPtr L, int meta, string name, int id)
        {
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.xlua_pushcsfunction(L, id);
            LuaAPI.lua_rawset(L, meta);
        }

        /// <summary>Stack: cls, meta, getters, setters. Sets the class table up, pops all four.</summary>
        internal void FinishClassTable(IntPtr L, Type type)
        {
            int top = LuaAPI.lua_gettop(L);
            int cls = top - 3, meta = top - 2, getters = top - 1, setters = top;
            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_pushvalue(L, getters);
            LuaAPI.xlua_pushindexer(L, 1, StaticLuaCallbacks.ClsIndexId);
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_pushvalue(L, setters);
            LuaAPI.xlua_pushnewindexer(L, 1, StaticLuaCallbacks.ClsNewIndexId);
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__call");
            LuaAPI.lua_rawget(L, meta);
            bool hasCreator = LuaAPI.lua_type(L, -1) != LuaTypes.LUA_TNIL;
            LuaAPI.lua_pop(L, 1);
            if (!hasCreator)
            {
                SetMetaFunction(L, meta, "__call", StaticLuaCallbacks.NewId);
            }
            LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
            LuaAPI.lua_rawget(L, cls);
            bool hasType = LuaAPI.lua_type(L, -1) != LuaTypes.LUA_TNIL;
            LuaAPI.lua_pop(L, 1);
            if (!hasType)
            {
                LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
                Push(L, type);
                LuaAPI.lua_rawset(L, cls);
            }
            LuaAPI.lua_pushvalue(L, meta);
            LuaAPI.lua_setmetatable(L, cls);
            classTableTypes[LuaAPI.lua_topointer(L, cls)] = type;
            LuaAPI.lua_settop(L, cls);
            classRefs[type] = LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX);
        }

        /// <summary>Pushes the class table of a type (CS.A.B.C), registering the type on first use.</summary>
        internal void PushClassTable(IntPtr L, Type type)
        {
            int clsRef;
            if (!classRefs.TryGetValue(type, out clsRef))
            {
                if (!RegisterByWrapper(L, type) || !classRefs.ContainsKey(type))
                {
                    LuaAPI.lua_checkstack(L, 8);
                    LuaAPI.lua_createtable(L, 0, 0);
                    LuaAPI.lua_createtable(L, 0, 0);
                    LuaAPI.lua_createtable(L, 0, 0);
                    LuaAPI.lua_createtable(L, 0, 0);
                    FinishClassTable(L, type);
                }
                clsRef = classRefs[type];
            }
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, clsRef);
        }

        /// <summary>The type of the class table (or of the System.Type object) at index, else null.</summary>
        internal Type ClassTypeAt(IntPtr L, int index)
        {
            if (LuaAPI.lua_type(L, index) == LuaTypes.LUA_TTABLE)
            {
                Type t;
                return classTableTypes.TryGetValue(LuaAPI.lua_topointer(L, index), out t) ? t : null;
            }
            return FastGetCSObj(L, index) as Type;
        }

        internal object MethodGroup(Type type, string name, bool isStatic)
        {
            object group;
            if (!methodGroups.TryGetValue((type, name, isStatic), out group))
            {
                group = StaticLuaCallbacks.FindMethodGroup(type, name, isStatic);
                methodGroups[(type, name, isStatic)] = group;
            }
            return group;
        }

        internal void Dispose()
        {
            objects.Clear();
            objectKeys.Clear();
            freeKeys.Clear();
        }
    }

    public class ObjectTranslatorPool
    {
        static readonly ObjectTranslatorPool instance = new ObjectTranslatorPool();

        public static ObjectTranslatorPool Instance
        {
            get { return instance; }
        }

        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();
        IntPtr lastL;
        ObjectTranslator lastTranslator;

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            translators[L] = translator;
        }

        internal void Remove(IntPtr L)
        {
            translators.Remove(L);
            lastL = IntPtr.Zero;
            lastTranslator = null;
        }

        /// <summary>The translator of the state L belongs to; L may be any thread (coroutine) of it.</summary>
        public ObjectTranslator Find(IntPtr L)
        {
            if (L == lastL && lastTranslator != null)
            {
                return lastTranslator;
            }
            ObjectTranslator translator;
            if (!translators.TryGetValue(L, out translator))
            {
                LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, LuaAPI.LUA_RIDX_MAINTHREAD);
                IntPtr main = LuaAPI.lua_tothread(L, -1);
                LuaAPI.lua_pop(L, 1);
                translators.TryGetValue(main, out translator);
            }
            lastL = L;
            lastTranslator = translator;
            return translator;
        }
    }
}
