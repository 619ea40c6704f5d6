/*
 * Keeps per-name pools of GameObjects backed by prefabs from Resources. Init starts a coroutine
 * that loads every prefab under LibPath and reports progress. Apply pops a pooled instance or
 * instantiates the prefab, falling back to an empty object with that name. Recycle deactivates the
 * object, parents it under the library and pushes it on its name's stack. Instance names equal the
 * pool keys, so obj.name can serve as the recycle key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.Utils
{
    /// <summary>
    /// 对象池基类：Init 把 Resources/&lt;LibPath&gt; 下的预制体逐帧载入（报告 0–1 的进度，最后报 1），
    /// Apply(name) 取出一个名为 name 的实例（池里没有就实例化预制体），Recycle(name, obj) 收回池里。
    /// 实例的名字就是池的键，所以回收时可以用 gameObject.name。
    /// 没有预制体的名字得到一个同名的空对象（这一版没有美术资源）。
    /// </summary>
    public class GameObjectLib<T> : MonoSingleton<T> where T : MonoBehaviour
    {
        private readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        private readonly Dictionary<string, Stack<GameObject>> pool = new Dictionary<string, Stack<GameObject>>();

        protected virtual string LibPath
        {
            // This defaults to the concrete singleton type's name, so a subclass named EffectLib
            // loads from Resources/EffectLib.
            get { return typeof(T).Name; }
        }

        public void Init(Action<float> progress)
        {
            StartCoroutine(Load(progress));
        }

        private IEnumerator Load(Action<float> progress)
        {
            GameObject[] all = Resources.LoadAll<GameObject>(LibPath);
            for (int i = 0; i < all.Length; i++)
            {
                prefabs[all[i].name] = all[i];
                // The progress report is skipped on the last prefab, so 1 is reported exactly
                // once, after the loop. With 4 prefabs the calls are 0.25, 0.5, 0.75, then 1.
                if (progress != null && i + 1 < all.Length)
                {
                    progress((i + 1f) / all.Length);
                }
                yield return null;
            }
            // With no prefabs, one frame still passes before 1 is reported.
            if (all.Length == 0)
            {
                yield return null;
            }
            if (progress != null)
            {
                progress(1f);
            }
        }

        public GameObject Apply(string name)
        {
            Stack<GameObject> stack;
            // Destroyed instances compare equal to null in Unity, so they are popped and
            // discarded.
            while (pool.TryGetValue(name, out stack) && stack.Count > 0)
            {
                GameObject pooled = stack.Pop();
                if (pooled != null)
                {
                    pooled.transform.parent = null;
                    pooled.SetActive(true);
                    return pooled;
                }
            }
            GameObject prefab;
            if (!prefabs.TryGetValue(name, out prefab))
            {
                // A name missing from the load is tried once directly. A null result is cached
                // too, so later misses skip Resources.
                prefab = Resources.Load<GameObject>(LibPath + "/" + name);
                prefabs[name] = prefab;
            }
            GameObject obj = prefab != null ? Instantiate(prefab) : new GameObject(name);
            obj.name = name;
            return obj;
        }

        public void Recycle(string name, GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            obj.SetActive(false);
            obj.transform.parent = transform;
            Stack<GameObject> stack;
            if (!pool.TryGetValue(name, out stack))
            {
                stack = new Stack<GameObject>();
                pool[name] = stack;
            }
            // This check stops the same object from being pushed twice, which would let Apply hand
            // it out twice.
            if (!stack.Contains(obj))
            {
                stack.Push(obj);
            }
        }
    }
}
