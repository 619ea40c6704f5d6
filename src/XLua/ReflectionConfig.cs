/*
 * Interface exposing a list of Types through one read-only property, ReflectionUse.
 */
using System;

namespace XLua
{
    public interface ReflectionConfig
    {
        System.Collections.Generic.List<Type> ReflectionUse { get; }
    }
}
