/*
 * Stand-in for xLua's native shim: the small C side of our own XLua runtime (stubs/XLua).
 * Built against Debian's liblua5.3 into libxlua.so beside the assembly (xlua.targets).
 *
 * Every C# function reaches Lua behind the trampoline below: the C# function runs and returns; when it
 * returns the error sentinel (-1) its message is on top of the stack and the trampoline raises it here,
 * in C, so a Lua error never longjmps across managed frames. Calls from C# into Lua go through the
 * protected helpers (xlua_pcall, xlua_pgettable...) so a Lua error comes back as a return code.
 */
#include <string.h>
#include <lua.h>
#include <lauxlib.h>
#include <lualib.h>

#define XLUA_OBJ_MAGIC 0x584c5541

typedef int (*xlua_dispatcher)(lua_State *L, int id);

static xlua_dispatcher dispatcher = NULL;

typedef struct
{
    int magic;
    int key;
} xlua_obj;

int xlua_registryindex(void)
{
    return LUA_REGISTRYINDEX;
}

void xlua_set_dispatcher(xlua_dispatcher d)
{
    dispatcher = d;
}

static int trampoline(lua_State *L)
{
    int id = (int)lua_tointeger(L, lua_upvalueindex(1));
    int ret = dispatcher(L, id);
    if (ret < 0)
    {
        return lua_error(L);
    }
    return ret;
}

void xlua_pushcsfunction(lua_State *L, int id)
{
    lua_pushinteger(L, id);
    lua_pushcclosure(L, trampoline, 1);
}

int xlua_tointeger(lua_State *L, int idx)
{
    if (lua_isinteger(L, idx))
    {
        return (int)lua_tointeger(L, idx);
    }
    return (int)lua_tonumber(L, idx);
}

void xlua_pushinteger(lua_State *L, int n)
{
    lua_pushinteger(L, n);
}

/* ---- C# objects: a userdata holding the key of the object in the C# object pool ---- */

void xlua_pushcsobj(lua_State *L, int key, int meta_ref, int cache_ref)
{
    xlua_obj *o = (xlua_obj *)lua_newuserdata(L, sizeof(xlua_obj));
    o->magic = XLUA_OBJ_MAGIC;
    o->key = key;
    lua_rawgeti(L, LUA_REGISTRYINDEX, meta_ref);
    lua_setmetatable(L, -2);
    if (cache_ref != LUA_NOREF)
    {
        lua_rawgeti(L, LUA_REGISTRYINDEX, cache_ref);
        lua_pushvalue(L, -2);
        lua_rawseti(L, -2, key);
        lua_pop(L, 1);
    }
}

/* key of the C# object at idx, or -1 if the value is not one */
int xlua_tocsobj(lua_State *L, int idx)
{
    if (lua_type(L, idx) == LUA_TUSERDATA && lua_rawlen(L, idx) == sizeof(xlua_obj))
    {
        xlua_obj *o = (xlua_obj *)lua_touserdata(L, idx);
        if (o->magic == XLUA_OBJ_MAGIC)
        {
            return o->key;
        }
    }
    return -1;
}

/* pushes the cached userdata of key and returns 1, or pushes nothing and returns 0 */
int xlua_getcachedobj(lua_State *L, int key, int cache_ref)
{
    lua_rawgeti(L, LUA_REGISTRYINDEX, cache_ref);
    lua_rawgeti(L, -1, key);
    if (lua_isnil(L, -1))
    {
        lua_pop(L, 2);
        return 0;
    }
    lua_remove(L, -2);
    return 1;
}

/* ---- __index / __newindex of objects and class tables ----
 * object __index(obj, key): upvalues methods, getters, fallback; a getter is called as getter(obj, key).
 * class  __index(cls, key): upvalues getters, fallback; a static getter is called with no argument.
 * object __newindex(obj, key, value): upvalues setters, fallback; setter(obj, value).
 * class  __newindex(cls, key, value): upvalues setters, fallback; setter(value).
 * fallback (a C# function, reflection) is called with the original arguments. */

/* calls the fallback at upvalue n with the metamethod's arguments (all of the stack) */
static int call_fallback(lua_State *L, int n, int nresults)
{
    int nargs = lua_gettop(L);
    lua_pushvalue(L, lua_upvalueindex(n));
    lua_insert(L, 1);
    lua_call(L, nargs, nresults);
    return nresults;
}

static int obj_indexer(lua_State *L)
{
    lua_pushvalue(L, 2);
    if (lua_rawget(L, lua_upvalueindex(1)) != LUA_TNIL)
    {
        return 1;
    }
    lua_pop(L, 1);
    lua_pushvalue(L, 2);
    if (lua_rawget(L, lua_upvalueindex(2)) != LUA_TNIL)
    {
        lua_pushvalue(L, 1);
        lua_pushvalue(L, 2);
        lua_call(L, 2, 1);
        return 1;
    }
    lua_pop(L, 1);
    return call_fallback(L, 3, 1);
}

static int cls_indexer(lua_State *L)
{
    lua_pushvalue(L, 2);
    if (lua_rawget(L, lua_upvalueindex(1)) != LUA_TNIL)
    {
        lua_call(L, 0, 1);
        return 1;
    }
    lua_pop(L, 1);
    return call_fallback(L, 2, 1);
}

static int obj_newindexer(lua_State *L)
{
    lua_pushvalue(L, 2);
    if (lua_rawget(L, lua_upvalueindex(1)) != LUA_TNIL)
    {
        lua_pushvalue(L, 1);
        lua_pushvalue(L, 3);
        lua_call(L, 2, 0);
        return 0;
    }
    lua_pop(L, 1);
    return call_fallback(L, 2, 0);
}

static int cls_newindexer(lua_State *L)
{
    lua_pushvalue(L, 2);
    if (lua_rawget(L, lua_upvalueindex(1)) != LUA_TNIL)
    {
        lua_pushvalue(L, 3);
        lua_call(L, 1, 0);
        return 0;
    }
    lua_pop(L, 1);
    return call_fallback(L, 2, 0);
}

/* object: the stack holds methods, getters (top); class: getters (top). Pops them, pushes the closure. */
void xlua_pushindexer(lua_State *L, int for_class, int fallback_id)
{
    xlua_pushcsfunction(L, fallback_id);
    if (for_class)
    {
        lua_pushcclosure(L, cls_indexer, 2);
    }
    else
    {
        lua_pushcclosure(L, obj_indexer, 3);
    }
}

/* the stack holds setters (top). Pops it, pushes the closure. */
void xlua_pushnewindexer(lua_State *L, int for_class, int fallback_id)
{
    xlua_pushcsfunction(L, fallback_id);
    lua_pushcclosure(L, for_class ? cls_newindexer : obj_newindexer, 2);
}

/* ---- protected calls from C# ---- */

static int message_handler(lua_State *L)
{
    const char *msg = lua_tostring(L, 1);
    if (msg == NULL)
    {
        msg = lua_pushfstring(L, "(error object is a %s value)", luaL_typename(L, 1));
    }
    luaL_traceback(L, L, msg, 1);
    return 1;
}

/* like lua_pcall with a traceback handler; on error the message is on top */
int xlua_pcall(lua_State *L, int nargs, int nresults)
{
    int base = lua_gettop(L) - nargs;
    int ret;
    lua_pushcfunction(L, message_handler);
    lua_insert(L, base);
    ret = lua_pcall(L, nargs, nresults, base);
    lua_remove(L, base);
    return ret;
}

static int c_gettable(lua_State *L)
{
    lua_gettable(L, 1);
    return 1;
}

/* t[k] with t at idx and k on top: replaces k with the value (or the error message) */
int xlua_pgettable(lua_State *L, int idx)
{
    idx = lua_absindex(L, idx);
    lua_pushcfunction(L, c_gettable);
    lua_pushvalue(L, idx);
    lua_rotate(L, -3, -1);
    return lua_pcall(L, 2, 1, 0);
}

static int c_getpath(lua_State *L)
{
    const char *p = lua_tostring(L, 2);
    lua_pushvalue(L, 1);
    for (;;)
    {
        const char *dot = strchr(p, '.');
        size_t n = dot ? (size_t)(dot - p) : strlen(p);
        if (lua_isnil(L, -1))
        {
            return 1;
        }
        lua_pushlstring(L, p, n);
        lua_gettable(L, -2);
        lua_remove(L, -2);
        if (!dot)
        {
            return 1;
        }
        p = dot + 1;
    }
}

/* the value at "a.b.c" below the table at idx (nil if a step is nil); pushes it or the message */
int xlua_pgettable_bypath(lua_State *L, int idx, const char *path)
{
    idx = lua_absindex(L, idx);
    lua_pushcfunction(L, c_getpath);
    lua_pushvalue(L, idx);
    lua_pushstring(L, path);
    return lua_pcall(L, 2, 1, 0);
}

void xlua_gc_step(lua_State *L)
{
    lua_gc(L, LUA_GCSTEP, 0);
}
