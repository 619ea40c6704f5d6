// Stand-in for xLua's native API surface (XLua.LuaDLL.Lua): the functions the generated wrappers and this
// runtime call. Every import goes to the one native library "xlua" (stubs/xlua/xlua.c, built beside the
// assembly); the plain lua_* symbols resolve through its dependency, Debian's liblua5.3.
// luaL_error here never raises: it leaves the message on the stack and returns a sentinel that the C
// trampoline turns into lua_error after the C# function has returned (no longjmp over managed frames).
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua.LuaDLL
{
    public static class Lua
    {
        const string LIBNAME = "xlua";

        /// <summary>What luaL_error returns; the trampoline raises the message on top of the stack.</summary>
        public const int ERROR_SENTINEL = -1;

        public const int LUA_MULTRET = -1;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;

        public static readonly int LUA_REGISTRYINDEX = xlua_registryindex();

        // ---- what the generated wrappers call ----

        public static int luaL_error(IntPtr L, string message)
        {
            // The message gets the position prefix that luaL_where reports for level 1, the
            // calling Lua function, so the stack gains one string. Unlike Lua's own luaL_error,
            // which raises at once and never returns, this returns normally, and the caller goes
            // on running until it returns.
            luaL_where(L, 1);
            lua_pushstring(L, message);
            lua_concat(L, 2);
            StaticLuaCallbacks.NoteError();
            return ERROR_SENTINEL;
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            lua_pushboolean(L, b ? 1 : 0);
        }

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_tointeger(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_pushinteger(IntPtr L, int value);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        public static string lua_tostring(IntPtr L, int index)
        {
            IntPtr len;
            IntPtr str = lua_tolstring(L, index, out len);
            if (str == IntPtr.Zero)
            {
                return null;
            }
            return Marshal.PtrToStringUTF8(str, len.ToInt32());
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return lua_toboolean_native(L, index) != 0;
        }

        public static bool xlua_is_eq_str(IntPtr L, int index, string str)
        {
            IntPtr len;
            IntPtr p = lua_tolstring(L, index, out len);
            if (p == IntPtr.Zero || str == null)
            {
                return false;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            if (bytes.Length != len.ToInt32())
            {
                return false;
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                if (Marshal.ReadByte(p, i) != bytes[i])
                {
                    return false;
                }
            }
            return true;
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)lua_type_native(L, index);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            lua_pushlstring(L, bytes, (IntPtr)bytes.Length);
        }

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double number);

        public static double lua_tonumber(IntPtr L, int index)
        {
            return lua_tonumberx(L, index, IntPtr.Zero);
        }

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tolstring(IntPtr L, int index, out IntPtr strLen);

        public static bool lua_isnil(IntPtr L, int index)
        {
            return lua_type_native(L, index) == (int)LuaTypes.LUA_TNIL;
        }

        // ---- what the runtime itself uses ----

        [DllImport(LIBNAME, EntryPoint = "lua_toboolean", CallingConvention = CallingConvention.Cdecl)]
        static extern int lua_toboolean_native(IntPtr L, int index);

        [DllImport(LIBNAME, EntryPoint = "lua_type", CallingConvention = CallingConvention.Cdecl)]
        static extern int lua_type_native(IntPtr L, int index);

        [DllImport(LIBNAME, EntryPoint = "lua_pushboolean", CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_pushboolean(IntPtr L, int b);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlstring(IntPtr L, byte[] str, IntPtr len);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumberx(IntPtr L, int index, IntPtr isnum);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern long lua_tointegerx(IntPtr L, int index, IntPtr isnum);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isinteger(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushinteger(IntPtr L, long value);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int index);

        public static void lua_pop(IntPtr L, int n)
        {
            lua_settop(L, -n - 1);
        }

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rotate(IntPtr L, int index, int n);

        public static void lua_remove(IntPtr L, int index)
        {
            lua_rotate(L, index, -1);
            lua_settop(L, -2);
        }

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_absindex(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_checkstack(IntPtr L, int n);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_concat(IntPtr L, int n);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_where(IntPtr L, int level);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int narr, int nrec);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_rawget(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_rawgeti(IntPtr L, int index, long n);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int index, long n);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_rawlen(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_next(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_topointer(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tothread(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr L);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr L, int t);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_unref(IntPtr L, int t, int reference);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_loadbufferx(IntPtr L, byte[] buff, IntPtr size,
            [MarshalAs(UnmanagedType.LPUTF8Str)] string name, IntPtr mode);

        // ---- the shim (stubs/xlua/xlua.c) ----

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_registryindex();

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_set_dispatcher(IntPtr dispatcher);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_pushcsfunction(IntPtr L, int id);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_pushindexer(IntPtr L, int forClass, int fallbackId);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_pushnewindexer(IntPtr L, int forClass, int fallbackId);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_pcall(IntPtr L, int nargs, int nresults);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_pgettable(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_pgettable_bypath(IntPtr L, int index,
            [MarshalAs(UnmanagedType.LPUTF8Str)] string path);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_pushcsobj(IntPtr L, int key, int metaRef, int cacheRef);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_tocsobj(IntPtr L, int index);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int xlua_getcachedobj(IntPtr L, int key, int cacheRef);

        [DllImport(LIBNAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void xlua_gc_step(IntPtr L);
    }
}
