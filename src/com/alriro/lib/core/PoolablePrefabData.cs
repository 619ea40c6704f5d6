/*
 * Plain struct pairing a GameObject with an array of IPoolableComponent implementations; both
 * fields default to null.
 */
namespace com.alriro.lib.core
{
    public struct PoolablePrefabData
    {
        public UnityEngine.GameObject GO;
        public IPoolableComponent[] PoolableComponents;
    }
}
