/*
 * Two delegate signatures take a native pointer and an index, returning an object or a bool.
 */
using System;

namespace XLua
{
    public delegate object ObjectCast(IntPtr L, int idx, object target);

    public delegate bool ObjectCheck(IntPtr L, int idx);
}
