// Stand-in for xLua's configuration attributes (LuaCallCSharp, Hotfix, CSharpCallLua, HotfixDelegate
// and their flags) and for the AOT attribute MonoPInvokeCallback: written from how the game's code and
// the generated wrappers use them. They only mark code; the runtime here finds wrappers by name.
using System;

namespace XLua
{
    public enum GenFlag
    {
        No = 0
    }

    public enum HotfixFlag
    {
        Stateless = 0
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class HotfixAttribute : Attribute
    {
        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class CSharpCallLuaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    public class HotfixDelegateAttribute : Attribute
    {
    }

    /// <summary>Marks the C# functions that Lua calls through the native trampoline.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
