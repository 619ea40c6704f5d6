using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// 主英雄身上的距离光照（只在主英雄上打开）。场景没有实时光照，这里只保留开关。
    /// </summary>
    public class DistanceLight : MonoBehaviour
    {
    }
}
