namespace com.alriro.lib.core
{
    /// <summary>
    /// 同一个单例基类的另一种写法，Instance 继承自全局的 Singleton&lt;T&gt;，实例只有一个。
    /// </summary>
    public class Singleton<T> : global::Singleton<T> where T : class, new()
    {
    }
}
