/*
 * Gives read-only access to a MonoBehaviour and the current StateMapping that an implementer
 * holds.
 */
using UnityEngine;

namespace com.alriro.lib.core
{
    public interface IStateMachine
    {
        MonoBehaviour Component { get; }
        StateMapping CurrentStateMap { get; }
    }
}
