/*
 * Enemy role on team 0, with an extra effect kind (None, Coin or Exp), a boss flag and an owner
 * name hidden from the Inspector.
 */
using UnityEngine;

using IxdeZo.AI;
using XLua;

namespace IxdeZo.Role
{
    [LuaCallCSharp(GenFlag.No)]
    public class Monster : RoleCpt
    {
        public enum MonsterExtraFx
        {
            None,Coin,Exp
        }
        

        public MonsterExtraFx ExtraFx;

        public bool IsBoss = false;

        [HideInInspector]
        public string OwnerName = string.Empty;

        public override int TeamID
        {
            get
            {
                return 0;
            }
        }
    }
}
