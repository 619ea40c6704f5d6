/*
 * Lua-callable C# function type: it takes the Lua state pointer and returns how many results it
 * pushed.
 */
using System;
namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);
}
