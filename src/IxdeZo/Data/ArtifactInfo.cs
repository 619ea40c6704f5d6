/*
 * Pairs one artifact table row with a level, an owner and activated and doubled flags for each of
 * the four attributes. The row constructor builds the templates that ArtifactManager stores. The
 * save-data constructor looks up its template in ArtifactManager.ArtifactDic, so that table must
 * already be loaded. CanActivate and CanDouble compare the owner's dungeon progress and summed
 * refine levels against the row's thresholds. GetSaveData writes the flags back in the order the
 * save constructor reads them.
 */
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 英雄拥有的一件神器：等级与四条属性的激活、翻倍状态。
    /// 第N条属性在持有者通过所属地牢的第 ActivateLevelN 关后可以激活，
    /// 激活后在全部部位精炼等级之和达到 DoubleRefineLevelN 时可以翻倍。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    public class ArtifactInfo
    {
        public const int AttriNum = 4;

        /// <summary>
        /// A restored artifact points to the same row object as its template in ArtifactDic.
        /// </summary>
        private ArtifactData data;

        /// <summary>
        /// Index i holds attribute i+1. isDouble uses the same indexing.
        /// </summary>
        private bool[] isActivate = new bool[AttriNum];

        private bool[] isDouble = new bool[AttriNum];

        public int Id { get; private set; }

        public int DungeonId { get; private set; }

        public int Level { get; private set; }

        public HeroInfo Owner { get; private set; }

        /// <summary>
        /// 神器表中的模板
        /// </summary>
        public ArtifactInfo(ArtifactData data)
        {
            this.data = data;
            Id = data.ID;
            DungeonId = data.DungeonId;
        }

        /// <summary>
        /// 按存档恢复；Id 必须在神器表中
        /// </summary>
        public ArtifactInfo(ArtifactSaveData saveData)
            : this(Singleton<ArtifactManager>.Instance.ArtifactDic[saveData.Id].data)
        {
            // The chained constructor indexes ArtifactDic directly, so an Id missing from the
            // table throws KeyNotFoundException before these assignments run.
            Level = saveData.Level;
            isActivate[0] = saveData.IsActivateAttri1;
            isActivate[1] = saveData.IsActivateAttri2;
            isActivate[2] = saveData.IsActivateAttri3;
            isActivate[3] = saveData.IsActivateAttri4;
            isDouble[0] = saveData.IsDoubleAttri1;
            isDouble[1] = saveData.IsDoubleAttri2;
            isDouble[2] = saveData.IsDoubleAttri3;
            isDouble[3] = saveData.IsDoubleAttri4;
        }

        /// <summary>
        /// Until an owner is set, CanActivate and CanDouble return false and never touch Owner's
        /// data.
        /// </summary>
        public void SetOwner(HeroInfo owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// 有未激活的属性已满足激活条件
        /// </summary>
        public bool CanActivate
        {
            get
            {
                if (Owner == null)
                {
                    return false;
                }
                // Example: DungeonPassList holds 4 for this dungeon, so 3 levels are passed. If
                // ActivateLevel1 is 3 and attribute 1 is not active, the first loop pass returns
                // true.
                int passedLevel = PassedLevel;
                // Built in attribute order so need[i] lines up with isActivate[i].
                int[] need = { data.ActivateLevel1, data.ActivateLevel2, data.ActivateLevel3, data.ActivateLevel4 };
                for (int i = 0; i < AttriNum; i++)
                {
                    if (!isActivate[i] && passedLevel >= need[i])
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 有已激活、未翻倍的属性已满足翻倍条件
        /// </summary>
        public bool CanDouble
        {
            get
            {
                if (Owner == null)
                {
                    return false;
                }
                int refineLevel = TotalRefineLevel;
                int[] need = { data.DoubleRefineLevel1, data.DoubleRefineLevel2, data.DoubleRefineLevel3, data.DoubleRefineLevel4 };
                for (int i = 0; i < AttriNum; i++)
                {
                    // An attribute must already be activated before it can count for doubling.
                    // Example: refine total 25, DoubleRefineLevel2 = 20, attribute 2 activated and
                    // not doubled → true.
                    if (isActivate[i] && !isDouble[i] && refineLevel >= need[i])
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 持有者已通过的所属地牢关卡数（地牢进度记录的是下一个要挑战的关卡）
        /// </summary>
        private int PassedLevel
        {
            get
            {
                int next;
                // A dungeon with no progress entry counts as 0 passed, so only a threshold of 0 or
                // less can be met.
                return Owner.DungeonPassList.TryGetValue(DungeonId, out next) ? next - 1 : 0;
            }
        }

        private int TotalRefineLevel
        {
            get
            {
                int total = 0;
                // Sums CurLevel over every refine position. An empty dictionary gives 0.
                foreach (RefineInfo refine in Owner.PosRefineData.Values)
                {
                    total += refine.CurLevel;
                }
                return total;
            }
        }

        /// <summary>
        /// Each flag keeps its index through a save and restore round trip because both directions
        /// use the same field-to-index mapping.
        /// </summary>
        public ArtifactSaveData GetSaveData()
        {
            ArtifactSaveData saveData = new ArtifactSaveData();
            saveData.Id = Id;
            saveData.Level = Level;
            saveData.IsActivateAttri1 = isActivate[0];
            saveData.IsActivateAttri2 = isActivate[1];
            saveData.IsActivateAttri3 = isActivate[2];
            saveData.IsActivateAttri4 = isActivate[3];
            saveData.IsDoubleAttri1 = isDouble[0];
            saveData.IsDoubleAttri2 = isDouble[1];
            saveData.IsDoubleAttri3 = isDouble[2];
            saveData.IsDoubleAttri4 = isDouble[3];
            return saveData;
        }
    }
}
