using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 神器存储数据: one artifact with its level and which of its four attributes are activated
    /// or doubled (server "heroArtifactData").
    /// </summary>
    [Serializable]
    public class ArtifactSaveData
    {
        public int Id;
        public int Level;
        public bool IsActivateAttri1;
        public bool IsActivateAttri2;
        public bool IsActivateAttri3;
        public bool IsActivateAttri4;
        public bool IsDoubleAttri1;
        public bool IsDoubleAttri2;
        public bool IsDoubleAttri3;
        public bool IsDoubleAttri4;
    }
}
