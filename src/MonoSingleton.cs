/*
 * Gives each derived component type T one shared instance. Instance returns the cached one, else
 * one found in the scene, else a new GameObject kept across scene loads. OnInit runs at most once
 * per component, guarded by its own _initialized flag, whether Awake or the getter triggers it
 * first.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour 单例基类：Instance 先在场景里查找，找不到就新建一个同名的 GameObject 挂上组件。
/// OnInit 在实例第一次建立时调用一次。
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = Object.FindObjectOfType<T>();
                if (_instance == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    Object.DontDestroyOnLoad(go);
                    // AddComponent runs Awake at once, which stores the component and calls
                    // Initialize, so the getter does not call it again on this path.
                    _instance = go.AddComponent<T>();
                }
                else
                {
                    (_instance as MonoSingleton<T>).Initialize();
                }
            }
            return _instance;
        }
    }

    private bool _initialized;

    protected virtual void Awake()
    {
        if (_instance == null)
        {
            // A second component of the same type leaves the stored instance alone but still runs
            // its own OnInit through Initialize.
            _instance = this as T;
        }
        Initialize();
    }

    private void Initialize()
    {
        if (!_initialized)
        {
            _initialized = true;
            OnInit();
        }
    }

    protected virtual void OnInit()
    {
    }
}
