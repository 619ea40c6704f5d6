/*
 * Three token kinds, Code, Eval and Text, with default values zero to two.
 */
namespace XLua.TemplateEngine
{
    public enum TokenType
    {
        Code,
        Eval,
        Text
    }
}
