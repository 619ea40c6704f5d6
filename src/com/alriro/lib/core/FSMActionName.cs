/*
 * Four named actions, Enter, Exit, Finally and Update, with default values zero through three.
 */
namespace com.alriro.lib.core
{
    public enum FSMActionName
    {
        Enter,
        Exit,
        Finally,
        Update
    }
}
