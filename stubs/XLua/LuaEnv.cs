// Stand-in for xLua's LuaEnv, LuaTable, LuaException and the bridge that turns Lua functions into C#
// delegates: written from how src/IxdeZo/Lua calls them (new LuaEnv, AddLoader, DoString, Global.Get /
// GetInPath, Tick, Dispose) and from what the wrappers and hot-fix fields need (delegates of any type,
// including out parameters). Every call from C# into Lua is a protected call: a Lua error comes back as a
// LuaException carrying the Lua message.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        internal IntPtr L;
        internal ObjectTranslator translator;
        internal readonly List<CustomLoader> customLoaders = new List<CustomLoader>();
        readonly ConcurrentQueue<int> refsToRelease = new ConcurrentQueue<int>();
        LuaTable global;

        // CS.<namespace>.<Type> tables, xlua.import_type / xlua.hotfix, the custom-loader searcher, print
        const string InitChunk = @"
local import_type, hotfix, searcher, write = ...
local ns_mt = {}
ns_mt.__index = function(t, k)
    if type(k) ~= 'string' then return nil end
    local fqn = rawget(t, '.fqn')
    fqn = fqn and (fqn .. '.' .. k) or k
    local v = import_type(fqn)
    if v == nil then
        v = setmetatable({ ['.fqn'] = fqn }, ns_mt)
    end
    rawset(t, k, v)
    return v
end
CS = setmetatable({}, ns_mt)
xlua = { import_type = import_type, hotfix = hotfix }
table.insert(package.searchers, 2, searcher)
print = function(...)
    local n = select('#', ...)
    local parts = {}
    for i = 1, n do parts[i] = tostring((select(i, ...))) end
    write(table.concat(parts, '\t'))
end
";

        public LuaEnv()
        {
            StaticLuaCallbacks.Install();
            L = LuaAPI.luaL_newstate();
            LuaAPI.luaL_openlibs(L);
            translator = new ObjectTranslator(this, L);
            ObjectTranslatorPool.Instance.Add(L, translator);

            byte[] code = Encoding.UTF8.GetBytes(InitChunk);
            CheckCall(LuaAPI.luaL_loadbufferx(L, code, (IntPtr)code.Length, "=xlua_init", IntPtr.Zero), 0);
            LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.ImportTypeId);
            LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.HotfixId);
            LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.SearcherId);
            LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.PrintId);
            CheckCall(LuaAPI.xlua_pcall(L, 4, 0), 0);

            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, LuaAPI.LUA_RIDX_GLOBALS);
            global = new LuaTable(LuaAPI.luaL_ref(L, LuaAPI.LUA_REGISTRYINDEX), this);
        }

        public LuaTable Global
        {
            get { return global; }
        }

        internal void CheckAlive()
        {
            if (L == IntPtr.Zero)
            {
                throw new InvalidOperationException("this LuaEnv has been disposed");
            }
        }

        /// <summary>On a non-zero status: takes the message off the stack, restores the top, throws.</summary>
        internal void CheckCall(int status, int oldTop)
        {
            if (status != 0)
            {
                string message = LuaAPI.lua_tostring(L, -1) ?? "unknown Lua error";
                LuaAPI.lua_settop(L, oldTop);
                throw new LuaException(message);
            }
        }

        /// <summary>Loaders are asked in order, before Lua's own package searchers, by require.</summary>
        public void AddLoader(CustomLoader loader)
        {
            customLoaders.Add(loader);
        }

        public object[] DoString(string chunk)
        {
            CheckAlive();
            byte[] code = Encoding.UTF8.GetBytes(chunk);
            int oldTop = LuaAPI.lua_gettop(L);
            CheckCall(LuaAPI.luaL_loadbufferx(L, code, (IntPtr)code.Length, "chunk", IntPtr.Zero), oldTop);
            CheckCall(LuaAPI.xlua_pcall(L, 0, LuaAPI.LUA_MULTRET), oldTop);
            int n = LuaAPI.lua_gettop(L) - oldTop;
            object[] results = null;
            if (n > 0)
            {
                results = new object[n];
                for (int i = 0; i < n; i++)
                {
                    results[i] = translator.GetObject(L, oldTop + 1 + i, typeof(object));
                }
            }
            LuaAPI.lua_settop(L, oldTop);
            return results;
        }

        internal void ReleaseLater(int reference)
        {
            refsToRelease.Enqueue(reference);
        }

        /// <summary>Frees the Lua values that collected C# delegates and tables held, and runs a step of
        /// Lua's collector so C# objects Lua dropped leave the object pool.</summary>
        public void Tick()
        {
            CheckAlive();
            int reference;
            while (refsToRelease.TryDequeue(out reference))
            {
                LuaAPI.luaL_unref(L, LuaAPI.LUA_REGISTRYINDEX, reference);
            }
            LuaAPI.xlua_gc_step(L);
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero)
            {
                return;
            }
            // Unlike xLua's LuaEnv.Dispose, which throws while C# delegates still hold Lua
            // functions, this closes the state without that check.
            LuaAPI.lua_close(L);
            ObjectTranslatorPool.Instance.Remove(L);
            translator.Dispose();
            L = IntPtr.Zero;
        }
    }

    public class LuaTable
    {
        readonly int reference;
        readonly LuaEnv luaEnv;

        internal LuaTable(int reference, LuaEnv env)
        {
            this.reference = reference;
            luaEnv = env;
        }

        /// <summary>
        /// Unlike xLua's LuaTable, this class has no Dispose. The registry reference is queued only
        /// when the garbage collector finalizes the object, and it is freed by the next
        /// LuaEnv.Tick.
        /// </summary>
        ~LuaTable()
        {
            luaEnv.ReleaseLater(reference);
        }

        internal void PushSelf(IntPtr L)
        {
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, reference);
        }

        /// <summary>this[key] (metamethods apply) as T; default(T) if it is nil.</summary>
        public T Get<T>(string key)
        {
            luaEnv.CheckAlive();
            IntPtr L = luaEnv.L;
            int oldTop = LuaAPI.lua_gettop(L);
            PushSelf(L);
            LuaAPI.lua_pushstring(L, key);
            luaEnv.CheckCall(LuaAPI.xlua_pgettable(L, -2), oldTop);
            return TakeResult<T>(L, oldTop);
        }

        /// <summary>The value at a dotted path ("Window.OnOpen") as T; default(T) if a step is nil.</summary>
        public T GetInPath<T>(string path)
        {
            luaEnv.CheckAlive();
            IntPtr L = luaEnv.L;
            int oldTop = LuaAPI.lua_gettop(L);
            PushSelf(L);
            luaEnv.CheckCall(LuaAPI.xlua_pgettable_bypath(L, -1, path), oldTop);
            return TakeResult<T>(L, oldTop);
        }

        T TakeResult<T>(IntPtr L, int oldTop)
        {
            try
            {
                object o = luaEnv.translator.GetObject(L, -1, typeof(T));
                if (o == null && LuaAPI.lua_type(L, -1) != LuaTypes.LUA_TNIL)
                {
                    throw new InvalidCastException("a Lua " + ObjectTranslator.LuaTypeName(LuaAPI.lua_type(L, -1))
                        + " is not a " + typeof(T).FullName);
                }
                return o == null ? default(T) : (T)o;
            }
            finally
            {
                LuaAPI.lua_settop(L, oldTop);
            }
        }
    }

    /// <summary>A Lua function held for C#: delegates of any type are compiled around Call.</summary>
    internal class LuaFunctionBridge
    {
        readonly LuaEnv luaEnv;
        readonly int reference;

        static readonly MethodInfo CallMethod = typeof(LuaFunctionBridge).GetMethod("Call", BindingFlags.Instance | BindingFlags.NonPublic);

        internal LuaFunctionBridge(LuaEnv env, int reference)
        {
            luaEnv = env;
            this.reference = reference;
        }

        ~LuaFunctionBridge()
        {
            luaEnv.ReleaseLater(reference);
        }

        internal void PushFunction(IntPtr L)
        {
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, reference);
        }

        /// <summary>Calls the function with args; the Lua results converted to resultTypes (missing ones are
        /// default values). xLua's order: the return value first, then the ref/out parameters.</summary>
        internal object[] Call(object[] args, Type[] resultTypes)
        {
            luaEnv.CheckAlive();
            IntPtr L = luaEnv.L;
            ObjectTranslator translator = luaEnv.translator;
            int oldTop = LuaAPI.lua_gettop(L);
            LuaAPI.lua_checkstack(L, args.Length + 4);
            PushFunction(L);
            foreach (object a in args)
            {
                translator.Push(L, a);
            }
            luaEnv.CheckCall(LuaAPI.xlua_pcall(L, args.Length, LuaAPI.LUA_MULTRET), oldTop);
            int n = LuaAPI.lua_gettop(L) - oldTop;
            object[] results = new object[resultTypes.Length];
            try
            {
                for (int i = 0; i < resultTypes.Length; i++)
                {
                    Type t = resultTypes[i];
                    // a bool result is Lua's truth of the value, as in xLua's generated bridges
                    object v = i >= n ? null
                        : t == typeof(bool) ? LuaAPI.lua_toboolean(L, oldTop + 1 + i)
                        : translator.GetObject(L, oldTop + 1 + i, t);
                    if (v == null && t.IsValueType)
                    {
                        v = Activator.CreateInstance(t);
                    }
                    results[i] = v;
                }
            }
            finally
            {
                LuaAPI.lua_settop(L, oldTop);
            }
            return results;
        }

        internal Delegate CreateDelegate(Type delegateType)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            ParameterExpression[] parameters = new ParameterExpression[ps.Length];
            List<Expression> inputs = new List<Expression>();
            List<Type> resultTypes = new List<Type>();
            List<ParameterExpression> byRefs = new List<ParameterExpression>();
            bool returns = invoke.ReturnType != typeof(void);
            if (returns)
            {
                resultTypes.Add(invoke.ReturnType);
            }
            for (int i = 0; i < ps.Length; i++)
            {
                parameters[i] = Expression.Parameter(ps[i].ParameterType, ps[i].Name);
                if (!ps[i].IsOut)
                {
                    inputs.Add(Expression.Convert(parameters[i], typeof(object)));
                }
                if (ps[i].ParameterType.IsByRef)
                {
                    byRefs.Add(parameters[i]);
                    resultTypes.Add(ps[i].ParameterType.GetElementType());
                }
            }
            ParameterExpression results = Expression.Variable(typeof(object[]), "results");
            List<Expression> body = new List<Expression>();
            body.Add(Expression.Assign(results, Expression.Call(Expression.Constant(this), CallMethod,
                Expression.NewArrayInit(typeof(object), inputs), Expression.Constant(resultTypes.ToArray()))));
            int k = returns ? 1 : 0;
            foreach (ParameterExpression p in byRefs)
            {
                body.Add(Expression.Assign(p, Expression.Convert(Expression.ArrayIndex(results, Expression.Constant(k++)), p.Type)));
            }
            if (returns)
            {
                body.Add(Expression.Convert(Expression.ArrayIndex(results, Expression.Constant(0)), invoke.ReturnType));
            }
            Expression block = Expression.Block(invoke.ReturnType, new[] { results }, body);
            return Expression.Lambda(delegateType, block, parameters).Compile();
        }
    }
}
