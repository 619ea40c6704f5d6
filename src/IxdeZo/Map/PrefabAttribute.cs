/*
 * Class-only attribute that names a component's prefab by file name and Resources folder;
 * PrefabBuilder.Builder<T> reads it.
 */
namespace IxdeZo.Map
{
    /// <summary>
    /// 标明组件对应的预制体：Resources 下的 rootPath/prefabName。
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class PrefabAttribute : System.Attribute
    {
        public string PrefabName { get; private set; }

        public string RootPath { get; private set; }

        /// <summary>
        /// The arguments come name first and folder second, the reverse of the order in the load
        /// path.
        /// </summary>
        public PrefabAttribute(string prefabName, string rootPath)
        {
            PrefabName = prefabName;
            RootPath = rootPath;
        }
    }
}
