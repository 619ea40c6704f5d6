/*
 * One row of the artifact table, which ArtifactManager deserializes into a list. ArtifactInfo
 * reads the four ActivateLevel fields and the four DoubleRefineLevel fields by index 0–3, in the
 * same attribute order.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 神器表的一行（数据包 "localdata" 里的 TextAsset "ArtifactDataList"）。
    /// 每个地牢一件神器，通关该地牢第一关时获得；四条属性各有激活与翻倍条件。
    /// </summary>
    [Serializable]
    public class ArtifactData
    {
        public int ID;
        public string Name;
        public int DungeonId;
        /// <summary>激活第N条属性需要通过的地牢关卡</summary>
        public int ActivateLevel1;
        public int ActivateLevel2;
        public int ActivateLevel3;
        public int ActivateLevel4;
        /// <summary>第N条属性翻倍需要的全部部位精炼等级之和</summary>
        public int DoubleRefineLevel1;
        public int DoubleRefineLevel2;
        public int DoubleRefineLevel3;
        public int DoubleRefineLevel4;
    }
}
