/*
 * Instantiates map pieces from Resources and parents them under a root chosen by Begin. The parent
 * and the worldPositionStays flag are shared static state. Everything built between Begin and End
 * lands under the same root, while objects built after End stay at the scene root. Builder<T>
 * reads T's [Prefab] attribute, falls back to a new GameObject named after T, and returns T's
 * existing component or adds one.
 */
using System.Reflection;
using UnityEngine;

namespace IxdeZo.Map.FileMap
{
    /// <summary>
    /// 摆放地图件：Begin 定下父节点，Builder 实例化 Resources 下的预制体并挂到父节点下，End 结束。
    /// Builder&lt;T&gt;() 按类上的 [Prefab] 找预制体（rootPath/prefabName），没有标注的类得到挂着 T 的新对象。
    /// </summary>
    public static class PrefabBuilder
    {
        private static Transform parent;
        private static bool worldPositionStays;

        public static void Begin(Transform root, bool keepWorldPosition)
        {
            parent = root;
            worldPositionStays = keepWorldPosition;
        }

        public static void End()
        {
            parent = null;
        }

        /// <summary>实例化 path/name；找不到预制体时得到同名空对象</summary>
        public static GameObject Builder(string path, string name)
        {
            // Backslashes become slashes for Resources paths; for example, path "Map\Rooms" with
            // name "Room1" loads "Map/Rooms/Room1".
            string assetPath = path.Replace('\\', '/') + "/" + name;
            GameObject prefab = Resources.Load<GameObject>(assetPath);
            GameObject obj;
            if (prefab != null)
            {
                obj = Object.Instantiate(prefab);
            }
            else
            {
                Debug.LogWarning("PrefabBuilder: no prefab " + assetPath);
                obj = new GameObject(name);
            }
            // Renaming removes the "(Clone)" suffix that Instantiate adds, so built objects carry
            // exactly the requested name.
            obj.name = name;
            Place(obj);
            return obj;
        }

        public static T Builder<T>() where T : Component
        {
            PrefabAttribute attr = typeof(T).GetCustomAttribute<PrefabAttribute>();
            // Builder(path, name) always returns an object, so the fallback below runs only when T
            // has no [Prefab] attribute; a missing prefab instead yields an empty object named
            // PrefabName.
            GameObject obj = attr != null ? Builder(attr.RootPath, attr.PrefabName) : null;
            if (obj == null)
            {
                obj = new GameObject(typeof(T).Name);
                Place(obj);
            }
            T cpt = obj.GetComponent<T>();
            // A prefab that already carries T returns that component; otherwise T is added to the
            // object.
            return cpt != null ? cpt : obj.AddComponent<T>();
        }

        private static void Place(GameObject obj)
        {
            if (parent != null)
            {
                obj.transform.SetParent(parent, worldPositionStays);
            }
        }
    }
}
