/*
 * Stateless static helpers. The two FindDeepChild overloads are extension methods on GameObject;
 * the component version builds on the Transform search.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace FensaVel.UI
{
    /// <summary>
    /// UI 工具：按名字深度查找子物体、拼 OpenWindow 的参数表、清空子物体、拼字符串。
    /// </summary>
    public static class MMUIHelper
    {
        /// <summary>在 parent 的所有后代（含未激活的）里按名字广度优先查找，找不到返回 null</summary>
        public static Transform FindDeepChild(this GameObject parent, string name)
        {
            // The search is breadth-first, so a shallower match wins over a deeper child with the
            // same name. The parent itself is never matched.
            Queue<Transform> queue = new Queue<Transform>();
            queue.Enqueue(parent.transform);
            while (queue.Count > 0)
            {
                Transform current = queue.Dequeue();
                for (int i = 0; i < current.childCount; i++)
                {
                    Transform child = current.GetChild(i);
                    // Uses an exact, case-sensitive name comparison.
                    if (child.name == name)
                    {
                        return child;
                    }
                    queue.Enqueue(child);
                }
            }
            return null;
        }

        /// <summary>按名字找到后代物体上的组件 T</summary>
        public static T FindDeepChild<T>(this GameObject parent, string name) where T : Component
        {
            Transform child = FindDeepChild(parent, name);
            // Returns null both when no child matches and when the match lacks a T component.
            return child == null ? null : child.GetComponent<T>();
        }

        /// <summary>键值交替的参数表：Hash("content", text, "action_yes", action)</summary>
        public static Hashtable Hash(params object[] args)
        {
            Hashtable hash = new Hashtable();
            // The i + 1 bound drops a trailing key with no value. Example: Hash("a", 1, "b") gives
            // {a: 1}. A repeated key keeps its last value.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                hash[args[i]] = args[i + 1];
            }
            return hash;
        }

        public static void DestroyAllChildren(Transform parent)
        {
            // Iterates from the last child down to index 0.
            for (int i = parent.childCount - 1; i >= 0; i--)
            {
                Object.Destroy(parent.GetChild(i).gameObject);
            }
        }

        public static string BuildString(params object[] args)
        {
            StringBuilder builder = new StringBuilder();
            foreach (object arg in args)
            {
                // StringBuilder.Append(object) adds nothing for null arguments.
                builder.Append(arg);
            }
            return builder.ToString();
        }
    }
}
