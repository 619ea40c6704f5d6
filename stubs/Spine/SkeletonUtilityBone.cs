// Stand-in for the Spine runtime's SkeletonUtilityBone: a component naming the skeleton bone it follows.
using UnityEngine;

public class SkeletonUtilityBone : MonoBehaviour
{
    public string boneName;
}
