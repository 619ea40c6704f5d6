using System;
using UnityEngine;

namespace XLua
{
    /// <summary>
    /// 生成代码用到的按类型压栈函数：每个都和 Push 一样把值压成 Lua 对象。
    /// 枚举参数写成 System.Enum，这样各个枚举由各自的模块补上时，用到它的包装类可以分别编进来。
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
