namespace FensaVel.Helper
{
    /// <summary>
    /// 自己保存自己的对象：key 是它在 DBHelper 里的存档键。
    /// </summary>
    public interface ISerializeKey
    {
        string key { get; }
    }
}
