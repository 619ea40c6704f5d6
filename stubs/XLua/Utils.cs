// Stand-in for xLua's Utils: the registration helpers the generated wrappers' __Register call.
// BeginObjectRegister leaves four tables on the stack (metatable, methods, getters, setters) and
// BeginClassRegister four more (class table, its metatable, static getters, static setters); the *_IDX
// constants are their stack positions while RegisterFunc/RegisterObject fill them.
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public static class Utils
    {
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;

        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.Register(func));
            LuaAPI.lua_rawset(L, idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            translator.Push(L, obj);
            LuaAPI.lua_rawset(L, idx);
        }

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            LuaAPI.lua_checkstack(L, 12);
            LuaAPI.lua_createtable(L, 0, meta_count + 8);
            LuaAPI.lua_createtable(L, 0, method_count);
            LuaAPI.lua_createtable(L, 0, getter_count);
            LuaAPI.lua_createtable(L, 0, setter_count);
        }

        /// <summary>The indexer arguments are always null in the generated code: lookups that the tables
        /// miss go to reflection (inherited and unwrapped members, list and dictionary indexing).</summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer,
            LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            translator.FinishObjectMeta(L, type);
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            LuaAPI.lua_checkstack(L, 12);
            LuaAPI.lua_createtable(L, 0, class_field_count);
            LuaAPI.lua_createtable(L, 0, 4);
            if (creator != null)
            {
                LuaAPI.lua_pushstring(L, "__call");
                LuaAPI.xlua_pushcsfunction(L, StaticLuaCallbacks.Register(creator));
                LuaAPI.lua_rawset(L, -3);
            }
            LuaAPI.lua_createtable(L, 0, static_getter_count);
            LuaAPI.lua_createtable(L, 0, static_setter_count);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.FinishClassTable(L, type);
        }
    }
}
