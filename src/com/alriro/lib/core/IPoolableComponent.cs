/*
 * Contract with two parameterless callbacks, Spawned and Despawned; PoolablePrefabData stores
 * arrays of these beside a GameObject.
 */
namespace com.alriro.lib.core
{
    public interface IPoolableComponent
    {
        void Spawned();
        void Despawned();
    }
}
