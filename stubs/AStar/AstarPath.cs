// Stand-in for the A* Pathfinding Project: the AstarPath component with its graph data (only the cached
// start-up graph file is set by the game), and placeholders for the namespaces that are only imported.
using UnityEngine;

public class AstarPath : MonoBehaviour
{
    public Pathfinding.AstarData astarData = new Pathfinding.AstarData();
}

namespace Pathfinding
{
    public class AstarData
    {
        public TextAsset file_cachedStartup;
    }
}

namespace Pathfinding.Serialization.JsonFx
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Pathfinding.Ionic.Zlib
{
    internal static class NamespacePlaceholder
    {
    }
}
