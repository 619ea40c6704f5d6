using System;

/// <summary>
/// Inspector button: marks a parameterless method that the editor shows as a button (test helpers in
/// MMSDKBrige). Nothing reads it at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
public class ButtonAttribute : Attribute
{
}
