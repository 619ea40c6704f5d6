using System;
using UnityEngine;

namespace XLua
{
    /// <summary>
    /// The typed pushers the generated wrappers call; each pushes its value like Push. The enum
    /// parameters are System.Enum so that a wrapper enters the build as soon as its own enum exists.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushIxdeZoDataJewelEffectType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataEquipPos(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataEquipColor(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataMatchedHeroType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataFashionPos(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataJewelType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataPrivilegeType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataHeroType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataSkillType(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataReceiveState(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataChatRoomStatus(IntPtr L, Enum val) { Push(L, val); }
        public void PushIxdeZoDataChatLineTypeEnum(IntPtr L, Enum val) { Push(L, val); }
        public void PushUnityEngineVector3(IntPtr L, Vector3 val) { Push(L, val); }
    }
}
