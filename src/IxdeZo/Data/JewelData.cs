using System;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>
    /// 宝石栏位数据类
    /// </summary>
    [Serializable]
    public class JewelData
    {
        public int Id;   //对应jewel的ID
        public int Level;    //对应jewel的等级
        public float FinalValue;    //增益量
        public string Name;   //宝石名字
        public string Describe;  //宝石描述
        /// <summary>
        /// Kept as a string, unlike JewelBaseInfo, which holds an enum.
        /// </summary>
        public string JeweEffectlType; //输出的类型
        public string ThisJewelType; // 宝石类型，血脉还是通用
        public int JewelSkillId;
        public int Price;//升级价格
        public int Power;//升级所需强化石数
    }
}
