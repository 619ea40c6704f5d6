using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 神秘关卡存储数据: progress of one secret stage, saved locally ("_AllSecretData",
    /// "_SecretTeamData") and to the server ("teamSecretData").
    /// </summary>
    [Serializable]
    public class SecretSaveData
    {
        public int ID;
        public int CurrentLayer;
        public int BossID;
        public int BossLevel;
        public bool HasAllPass;
        public bool IsFinished;
    }
}
