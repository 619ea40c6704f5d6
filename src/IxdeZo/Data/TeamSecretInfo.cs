using System;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 组队秘境: one secret realm from the TeamStageData table plus the player's run in it (layer,
    /// rolled boss, finished) and whether its top layer was ever cleared. The run is cleared by the
    /// daily reset; HasAllPass stays, so the first full clear pays an egg and later ones a gift.
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp]
    public class TeamSecretInfo
    {
        // 表数据
        public int ID;
        public int OpenLevel;
        public int TotalLayer;
        public string SecretTitle;
        public int EggDropId;
        public int GiftDropId;
        public string TotalBossId;

        // 当前进度
        public int CurrentLayer;
        public int CurrentBossID;
        public int CurrentBossLevel;
        public bool IsFinished;
        public bool HasAllPass;

        /// <summary>
        /// The empty realm: ID 0 means no realm chosen.
        /// </summary>
        public TeamSecretInfo()
        {
            SecretTitle = string.Empty;
            TotalBossId = string.Empty;
        }

        public TeamSecretInfo(TeamStageData data)
        {
            ID = data.ID;
            OpenLevel = data.OpenLevel;
            TotalLayer = data.TotalLayer;
            SecretTitle = data.SecretTitle;
            EggDropId = data.EggDropId;
            GiftDropId = data.GiftDropId;
            TotalBossId = data.TotalBossId;
        }

        public TeamSecretInfo GetCopy()
        {
            return (TeamSecretInfo)MemberwiseClone();
        }

        public void SetBossIDandLevel(int bossID, int bossLevel)
        {
            CurrentBossID = bossID;
            CurrentBossLevel = bossLevel;
        }

        public SecretSaveData GetSecretSaveData()
        {
            SecretSaveData data = new SecretSaveData();
            data.ID = ID;
            data.CurrentLayer = CurrentLayer;
            data.BossID = CurrentBossID;
            data.BossLevel = CurrentBossLevel;
            data.HasAllPass = HasAllPass;
            data.IsFinished = IsFinished;
            return data;
        }

        /// <summary>
        /// The caller matches the record to this realm by ID.
        /// </summary>
        public void LoadSaveData(SecretSaveData data)
        {
            CurrentLayer = data.CurrentLayer;
            CurrentBossID = data.BossID;
            CurrentBossLevel = data.BossLevel;
            HasAllPass = data.HasAllPass;
            IsFinished = data.IsFinished;
        }

        /// <summary>
        /// 每日重置: the run starts over; the first-clear flag is kept.
        /// </summary>
        public void ResetSecret()
        {
            CurrentLayer = 0;
            CurrentBossID = 0;
            CurrentBossLevel = 0;
            IsFinished = false;
        }

        public override string ToString()
        {
            return string.Format("{0}({1}) 第{2}/{3}层 Boss:{4} Lv{5}{6}", SecretTitle, ID, CurrentLayer, TotalLayer,
                CurrentBossID, CurrentBossLevel, IsFinished ? " 已完成" : string.Empty);
        }
    }
}
