/*
 * Makes a role either the player-controlled hero or a follower. Both calls restart the AI
 * component and the AI. They differ only in the IsMainHero flag, the DistanceLight toggle and the
 * GameObject tag.
 */
using UnityEngine;

using IxdeZo.AI;
using IxdeZo;
using XLua;
using IxdeZo.Map.FileMap;

namespace IxdeZo.Role
{
    [LuaCallCSharp(GenFlag.No)]
    public class Hero : RoleCpt
    {
        public bool IsMainHero;
        public bool IsFriendHero = false;
        public bool IsGhostHero = false;

        public string OwnerName = string.Empty;

        /// <summary>
        /// Heroes always report team 1, while Monster reports team 0.
        /// </summary>
        public override int TeamID
        {
            get
            {
                return 1;
            }
        }

        public void SetMainHero()
        {
            IsMainHero = true;
            GetComponent<AICpt>().OnStart();
            GetComponent<DistanceLight>().enabled = true;
            StartAI();

            gameObject.tag = "Player";
        }

        public void SetFollowHero()
        {
            IsMainHero = false;
            GetComponent<AICpt>().OnStart();
            GetComponent<DistanceLight>().enabled = false;
            StartAI();

            gameObject.tag = "Untagged";
        }
    }
}
