/// <summary>
/// 普通单例基类：第一次访问 Instance 时创建。各个管理器在游戏启动时由 GameManager 调用
/// InitLocalData / InitEventListener，切换英雄时调用 InitNewHeroData。
/// IxdeZo.Utils、IxdeZo.Common 与 com.alriro.lib.core 下的同名类都派生自这里，共用同一个实例。
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }
    }

    /// <summary>加载本地配置表，仅初始化游戏时调用一次</summary>
    public virtual void InitLocalData()
    {
    }

    /// <summary>注册事件监听</summary>
    public virtual void InitEventListener()
    {
    }

    /// <summary>新英雄（或切换账号）时初始化数据</summary>
    public virtual void InitNewHeroData()
    {
    }

    /// <summary>初始化类数据</summary>
    public virtual void InitClassData()
    {
    }
}
