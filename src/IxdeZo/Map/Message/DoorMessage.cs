/*
 * Carries the door whose trigger a Player collider entered; DoorObj queues it.
 */
using UnityEngine;
using com.alriro.lib.core;

namespace IxdeZo.Map.Message
{
    public class DoorMessage : BaseMessage
    {
        public readonly DoorObj Door;

        public DoorMessage(DoorObj door)
        {
            this.Door = door;
        }
    }
}
