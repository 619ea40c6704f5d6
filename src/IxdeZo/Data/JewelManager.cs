/*
 * Keeps the current hero's gems: the gem table built from local data, per-gem counts in the bag
 * and in sockets, the gem placed in each socket of each equipment slot, and which gem levels have
 * ever been obtained. InitLocalData must run before InitNewHeroData, because the latter reads max
 * levels from the table it builds. Equipping and unequipping move gems between JewelsBag and the
 * socket maps, with placement delegated to the gem's own EquipJewel method. Every mutating call
 * saves the affected state locally (and mostly to the server) and casts MessageManager events.
 * Merging turns three gems of one Id into one gem of Id + 1 for a gold price.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;
using edsdk;
using Framework;
using CodeStage.AntiCheat.ObscuredTypes;
namespace IxdeZo.Data
{
    /// <summary>
    /// Exposed to Lua and patchable through XLua; all state lives in public collections so scripts
    /// and UI can read it directly.
    /// </summary>
    [XLua.LuaCallCSharp]
    [XLua.Hotfix]
    public class JewelManager : Singleton<JewelManager>
    {
        #region 属性
        //所有宝石列表
        public Dictionary<ObscuredInt, JewelBaseInfo> AllJewelList = new Dictionary<ObscuredInt, JewelBaseInfo>();
        //宝石种类最大等级column
        public Dictionary<JewelEffectType, ObscuredInt> JewelMaxLevelDic = new Dictionary<JewelEffectType, ObscuredInt>();
        //已装备宝石列表
        public Dictionary<ObscuredInt, ObscuredInt> EquipedJewelList = new Dictionary<ObscuredInt, ObscuredInt>();
        //宝石背包
        public Dictionary<ObscuredInt, ObscuredInt> JewelsBag = new Dictionary<ObscuredInt, ObscuredInt>();
        //装备上已装宝石
        public Dictionary<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>> EquipJewelDic = new Dictionary<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>>();
        //所有宝石技能
        public Dictionary<ObscuredInt, JewelSkillInfo> AllJewelSkillDic = new Dictionary<ObscuredInt, JewelSkillInfo>();
        //用于合成的宝石
        public List<JewelBaseInfo> MeltJewelList = new List<JewelBaseInfo>();
        //存储装备的宝石
        public List<EquipedJewelClass> EquipedJewelRecords = new List<EquipedJewelClass>();
        //宝石升级价格
        public Dictionary<ObscuredInt, ObscuredInt> JewelLevelUpPriceDic = new Dictionary<ObscuredInt, ObscuredInt>();
        //宝石成就
        public Dictionary<int, bool> CommonJewelLevelDic = new Dictionary<int, bool>();
        /// <summary>
        /// Same as the common table but for super gems, sized by the max level of the Gem_StarFall
        /// type.
        /// </summary>
        public Dictionary<int, bool> SuperJewelLevelDic = new Dictionary<int, bool>();
        #endregion

        public JewelManager()
        {
        }

        /// <summary>
        /// AutoJewelLevelUp loops levels from 1 up to this value minus one, so with 3 only level 1
        /// and level 2 gems are merged automatically.
        /// </summary>
        public int AutoLevel
        {
            get { return 3; }
        }

        #region 基类覆盖方法

        // 初始化Json类数据,每次初始化新账号时必须执行，重置读档数据
        public override void InitNewHeroData()
        {
            // Clears per-account state only; the gem table and max levels from InitLocalData are
            // kept and reused below.
            EquipJewelDic.Clear();
            EquipedJewelList.Clear();
            JewelsBag.Clear();
            EquipedJewelRecords.Clear();
            CommonJewelLevelDic.Clear();
            SuperJewelLevelDic.Clear();
            //初始化各装备的list
            GenerateEquipDic(EquipPos.Armour);
            GenerateEquipDic(EquipPos.Boots);
            GenerateEquipDic(EquipPos.Glove);
            GenerateEquipDic(EquipPos.Helmet);
            GenerateEquipDic(EquipPos.Necklace);
            GenerateEquipDic(EquipPos.OHWeapon);
            GenerateEquipDic(EquipPos.Ring);
            GenerateEquipDic(EquipPos.Weapon);

            // Every known gem starts with zero in the bag and zero socketed; the clears above
            // prevent duplicate-key exceptions from Add.
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> pair in AllJewelList)
            {
                JewelsBag.Add(pair.Key, 0);
                EquipedJewelList.Add(pair.Key, 0);
            }
            // The dictionary indexer throws if no Agility gem was loaded, so InitLocalData must
            // have run. With a max level of 5 this adds keys 1 through 5, all false.
            for (int i = 1; i <= JewelMaxLevelDic[JewelEffectType.Agility]; i++)
			{
				CommonJewelLevelDic.Add(i, false);
			}
            // Super achievements are sized by the Gem_StarFall type's max level, again requiring
            // InitLocalData first.
            for (int i = 1; i <= JewelMaxLevelDic[JewelEffectType.Gem_StarFall]; i++)
            {
                SuperJewelLevelDic.Add(i, false);
            }
        }

        // 初始化本地 Excel表数据
        public override void InitLocalData()
        {
            //初始化所有技能
            AllJewelSkillDic.Clear();
            // Rebuilds the table from scratch; JewelsBag and EquipedJewelList are cleared too,
            // since their keys must match the table.
            AllJewelList.Clear();
            JewelMaxLevelDic.Clear();
            JewelsBag.Clear();
            EquipedJewelList.Clear();
            // Add throws on a duplicate skill Id in the local data.
            MonoSingleton<LocalData>.Instance.AllJewelSkill.ForEach(t => AllJewelSkillDic.Add(t.Id, new JewelSkillInfo(t)));

            //初始化宝石列表
            foreach (JewelData jwl in MonoSingleton<LocalData>.Instance.AllJewelData)
            {
                // A linked gem skill is what marks a gem as super; ThisJewelType checks elsewhere
                // rely on this split.
                if (jwl.JewelSkillId != 0)
                {
                    SuperJewelInfo tt = new SuperJewelInfo(jwl);
                    AllJewelList.Add(jwl.Id, tt);
                }
                else
                {
                    CommonJewelInfo kk = new CommonJewelInfo(jwl);
                    AllJewelList.Add(jwl.Id, kk);
                }
            }

            //确定所有宝石的最大等级--->坑爹的设计！
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> kp in AllJewelList)
            {
                // No comparison is made: each type ends up with the Level of whichever of its gems
                // is enumerated last. That is the highest level only when a type's gems are
                // enumerated in ascending level order.
                if (JewelMaxLevelDic.ContainsKey(kp.Value.JewelEffectlType))
                {
                    JewelMaxLevelDic[kp.Value.JewelEffectlType] = kp.Value.Level;
                }
                else
                {
                    JewelMaxLevelDic.Add(kp.Value.JewelEffectlType, kp.Value.Level);
                }
            }

            //初始化所有背包中的宝石
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> pair in AllJewelList)
            {
                // Fresh zero counts for every gem Id, matching the table just built.
                JewelsBag.Add(pair.Key, 0);
                EquipedJewelList.Add(pair.Key, 0);
            }
        }
        #endregion

        #region 宝石相关
        /// <summary>
        /// 获得新宝石，加到背包中，num默认为1，提供一次加多个字段
        /// </summary>
        public void GainNewJewel(JewelBaseInfo jewel, int num = 1)
        {
            if (jewel == null)
            {
                return;
            }
            // The else branch covers Ids not yet in the bag; num may exceed 1 when the unload
            // methods return several gems at once.
            if (JewelsBag.ContainsKey(jewel.Id))
            {
                JewelsBag[jewel.Id] += num;
            }
            else
            {
                JewelsBag.Add(jewel.Id, num);
            }
            //成就增加
            if (jewel.ThisJewelType == JewelType.Common)
            {
                if (!CommonJewelLevelDic[jewel.Level])
                {
                    CommonJewelLevelDic[jewel.Level] = true;
                    SaveJewelTaskData();
                }
            }
            else
            {
                if (!SuperJewelLevelDic[jewel.Level])
                {
                    SuperJewelLevelDic[jewel.Level] = true;
                    SaveJewelTaskData();
                }
            }
            //这里不刷新提示
            SaveBagJewel();
            MessageManager.Instance.CastEvent("Data", "JewelChange");
        }
        /// <summary>
        /// 使用宝石
        /// </summary>
        public void UseJewel(JewelBaseInfo jewel, int num = 1)
        {
            // With too few in the bag nothing is subtracted, yet the bag is still saved and the
            // event still fires. An Id absent from the bag throws here.
            if (JewelsBag[jewel.Id] >= num)
            {
                JewelsBag[jewel.Id] -= num;
            }

            SaveBagJewel();
            MessageManager.Instance.CastEvent("Data", "JewelChange");
        }

        /// <summary>
        /// 装备宝石
        /// </summary>
        public bool EquipJewel(EquipPos pos, JewelBaseInfo jewel, int posID)
        {

            // The single-super-gem rule only applies when socketing into the Weapon slot.
            if (pos == EquipPos.Weapon)
            {
                if (jewel.ThisJewelType == JewelType.Super)
                {
                    // Uses the Id of the first super gem met in the table as a threshold. Every
                    // record with a JewelId at or above it counts as a super gem, whatever slot it
                    // is in.
                    int leastSuperId = 0;
                    foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> pair in AllJewelList)
                    {
                        if (pair.Value.ThisJewelType == JewelType.Super)
                        {
                            leastSuperId = pair.Value.Id;
                            break;
                        }
                    }
                    // For example, with a threshold of 2001 an existing record for gem 2003 in
                    // socket 1 blocks placing a super gem in socket 2.
                    EquipedJewelClass ejc = EquipedJewelRecords.Find(t => t.JewelId >= leastSuperId);
                    // Placing into the same socket the existing super gem occupies is allowed
                    // through, so that gem can be swapped.
                    if (ejc != null && ejc.PosId != posID)
                    {
                        MessageHelper.ShowShortMessage(new string[] { "传奇宝石只能装备一颗！" });
                        return false;
                    }
                }
            }
            // An empty equipment slot makes the call fail silently, without a message and without
            // touching the bag.
            if (User.Me.CurHero.EquipedList[pos] != null)
            {
                // The gem is placed first and then one is taken from the bag. UseJewel saves the
                // bag and the slot map is saved after the events.
                jewel.EquipJewel(pos, posID);
                UseJewel(jewel);
                MessageManager.Instance.CastEvent("TotalPower", "Jewel");
                MessageManager.Instance.CastEvent("Data", "EquipJewel");
                SaveEquipedList();
                return true;
            }
            return false;
        }

        public void UnEquipJewel(EquipPos pos , int posId)
        {
            // The helper returns the gem to the bag (saving it); the socket map is saved
            // afterwards.
            UnEquipJewelHelper(pos,posId);
            MessageManager.Instance.CastEvent("TotalPower", "Jewel");
            MessageManager.Instance.CastEvent("Data", "UnEquipJewel");
            SaveEquipedList();
        }

        /// <summary>
        /// 钞卸一个种类的宝石！
        /// </summary>
        public void UnloadOneKindJewel(int jewelId)
        {
            // All sockets, in any slot, holding this gem Id.
            List<EquipedJewelClass> tList = EquipedJewelRecords.FindAll(t => t.JewelId == jewelId);
            int hhee = 0;//记录这一种的数量
            foreach (EquipedJewelClass jw in tList)
            {
                // Sockets are emptied while reading tList, which is a separate list, and records
                // are removed in a second pass. If nothing is found, zero is subtracted and zero
                // gems are added, but saves and events still run.
                EquipJewelDic[jw.Pos][jw.PosId] = null;
                hhee++;
            }
            for (int i = 0; i < tList.Count; i++)
            {
                EquipedJewelRecords.Remove(tList[i]);
            }
            // For example, three sockets holding gem 1105 lower its socketed count by 3 and add 3
            // to the bag through a single GainNewJewel call.
            EquipedJewelList[jewelId] -= hhee;
            GainNewJewel(AllJewelList[jewelId], hhee);
            MessageManager.Instance.CastEvent("TotalPower", "Jewel");
            MessageManager.Instance.CastEvent("Data", "UnloadOneKindJewel");
            SaveEquipedList();
        }

        //钞卸一个装备上的所有宝石
        public void UnloadOneEquipJewel(EquipPos pos)
        {
            // Counts gems per kind using the shared instances from AllJewelList as keys, so each
            // kind is returned with one GainNewJewel call instead of one per socket.
            List<EquipedJewelClass> tList = EquipedJewelRecords.FindAll(t => t.Pos == pos);
            Dictionary<JewelBaseInfo, int> tmpDic = new Dictionary<JewelBaseInfo, int>();
            foreach (EquipedJewelClass jw in tList)
            {
                EquipJewelDic[jw.Pos][jw.PosId] = null;
                if (tmpDic.ContainsKey(AllJewelList[jw.JewelId]))//是否加入过？
                {
                    tmpDic[AllJewelList[jw.JewelId]]++;
                }
                else
                {
                    tmpDic.Add(AllJewelList[jw.JewelId], 1);
                }
            }
            // The records are removed after the loop above has finished reading them.
            for (int i = 0; i < tList.Count; i++)
            {
                EquipedJewelRecords.Remove(tList[i]);
            }
            //这里集中处理
            foreach (KeyValuePair<JewelBaseInfo, int> pair in tmpDic)
            {
                // For example, two sockets holding gem 1203 and one holding 1301 give two calls:
                // +2 for 1203 and +1 for 1301.
                GainNewJewel(pair.Key, pair.Value);
                EquipedJewelList[pair.Key.Id] -= pair.Value;
            }
            MessageManager.Instance.CastEvent("TotalPower", "Jewel");
            MessageManager.Instance.CastEvent("Data", "UnloadOneEquipJewel");
            SaveEquipedList();
        }
        /// <summary>
        /// 钞卸所有宝石
        /// </summary>
        public void UnloadAllJewel()
        {
            // GainNewJewel runs once per socketed gem, so the bag is saved once per gem. The list
            // is cleared only after the loop because removing items while iterating it with
            // foreach would throw.
            foreach (EquipedJewelClass jw in EquipedJewelRecords)
            {
                EquipJewelDic[jw.Pos][jw.PosId] = null;
                EquipedJewelList[jw.JewelId]--;
                GainNewJewel(AllJewelList[jw.JewelId]);
            }
            EquipedJewelRecords.Clear();
            MessageManager.Instance.CastEvent("TotalPower", "Jewel");
            MessageManager.Instance.CastEvent("Data", "UnloadAllJewel");
            SaveEquipedList();
        }

        /// <summary>
        /// Empties the slot the same way as UnloadOneEquipJewel, then rebuilds the slot's socket
        /// map. It casts no TotalPower or Data event.
        /// </summary>
        public void TakeOffEquip(EquipPos pos)
        {
            List<EquipedJewelClass> tList = EquipedJewelRecords.FindAll(t => t.Pos == pos);
            Dictionary<JewelBaseInfo, int> tmpDic = new Dictionary<JewelBaseInfo, int>();
            foreach (EquipedJewelClass jw in tList)
            {
                EquipJewelDic[jw.Pos][jw.PosId] = null;
                if (tmpDic.ContainsKey(AllJewelList[jw.JewelId]))//是否加入过？
                {
                    tmpDic[AllJewelList[jw.JewelId]]++;
                }
                else
                {
                    tmpDic.Add(AllJewelList[jw.JewelId], 1);
                }
            }
            for (int i = 0; i < tList.Count; i++)
            {
                EquipedJewelRecords.Remove(tList[i]);
            }
            //这里集中处理
            foreach (KeyValuePair<JewelBaseInfo, int> pair in tmpDic)
            {
                GainNewJewel(pair.Key, pair.Value);
                EquipedJewelList[pair.Key.Id] -= pair.Value;
            }
            // Runs after the gems are returned because GenerateEquipDic discards the old socket
            // map. The new map follows whatever item EquipedList[pos] holds now, with zero sockets
            // when it is empty.
            GenerateEquipDic(pos);
            SaveEquipedList();
        }

        public void ChangeEquip(EquipInfo oldEquip, EquipInfo newEquip)
        {
            // With no previous item there are no gems to move; only the new item's empty sockets
            // are built.
            if (oldEquip == null)
            {
                GenerateEquipDic(newEquip.EquipPosition);
                return;
            }
            
            // Growing or equal: existing gems stay put and only missing sockets are added. The
            // keys are assumed to run from 1 to Count. For example, going from 2 to 4 sockets adds
            // keys 3 and 4 as null.
            if (newEquip.JewelNum >= oldEquip.JewelNum)
            {
                int num = newEquip.JewelNum;
                // The map is looked up by the old item's slot; both items are expected to share a
                // slot.
                Dictionary<ObscuredInt, JewelBaseInfo> tmpDic = EquipJewelDic[oldEquip.EquipPosition];
                for (int i = 1; i <= num; i++)
                {
                    if (i > tmpDic.Count)
                    {
                        tmpDic.Add(i, null);
                    }
                }
                SaveEquipedList();
            }
            else
            {
                // Shrinking: sockets above the new count are emptied into the bag, then removed.
                // For example, going from 4 to 2 sockets unequips and drops 3 and 4. No TotalPower
                // event is cast here.
                int num = newEquip.JewelNum;
                Dictionary<ObscuredInt, JewelBaseInfo> tmpDic = EquipJewelDic[oldEquip.EquipPosition];
                int count = tmpDic.Count;
                for (int i = 1; i <= count; i++)
                {
                    if (i > num)
                    {
                        UnEquipJewelHelper(oldEquip.EquipPosition, i);
                        tmpDic.Remove(i);
                    }
                }
                SaveEquipedList();
            }

        }
        /// <summary>
        /// 将某宝石加入合成列表
        /// </summary>
        public void AddJewelToMeltList(JewelBaseInfo jewel)
        {
            // Cleared up front, so a rejected attempt leaves the list empty rather than holding an
            // older choice.
            MeltJewelList.Clear();
            if (JewelsBag[jewel.Id] < 3)
            {
                MessageHelper.ShowShortMessage(new string[]{"合成需要3个相同宝石！"});
                return;
            }
            // A gem at or above its type's max level has no Id + 1 gem to merge into.
            if (jewel.Level >= JewelMaxLevelDic[jewel.JewelEffectlType])
            {
                MessageHelper.ShowShortMessage(new string[]{"该宝石已达最高等级！"});
                return;
            }
            // Three references to the same instance stand for the three gems consumed by one
            // merge.
            for (int i = 0; i < 3; i++)
            {
                MeltJewelList.Add(jewel);
            }
            MessageManager.Instance.CastEvent("Data", "AddJewelToMeltList");
        }
        /// <summary>
        /// 清空列表
        /// </summary>
        public void ClearJewelList()
        {
            MeltJewelList.Clear();
            MessageManager.Instance.CastEvent("Data", "ClearJewelList");
        }

        /// <summary>
        /// 合成，手动合成默认只合一个
        /// </summary>
        public void JewelLevelUp()
        {
            if (MeltJewelList == null || MeltJewelList.Count == 0)
            {
                return;
            }
            // All entries are the same gem, so the first one is enough.
            JewelBaseInfo tJewel = MeltJewelList[0];
            // The merge proceeds only when RewardHelper.IsCostAvailable approves the gem's Price
            // in gold; otherwise nothing changes and no event fires.
            if (RewardHelper.IsCostAvailable(UsedItemType.Gold, tJewel.Price, "purchase"))
            {
                int cid = tJewel.Id;
                // Relies on the next-level gem having Id + 1; for example, three of gem 101 become
                // one gem 102. The bag is reduced before GainNewJewel so its save includes the
                // reduction.
                JewelsBag[tJewel.Id] -= 3;
                GainNewJewel(AllJewelList[cid + 1]);
                // The list stays filled while another merge is possible, so repeated taps keep
                // merging the same gem until fewer than 3 remain.
                if (JewelsBag[tJewel.Id] < 3)
                {
                    MeltJewelList.Clear();
                }
                MessageManager.Instance.CastEvent("Data", "JewelLevelUp");
            }
            
        }

        /// <summary>
        /// 宝石战力
        /// </summary>
        public int GetFightPower()
        {
            // Only super gems count, each kind once no matter how many are socketed; common gems
            // act through GetJewelAttribute instead.
            int power = 0;
            foreach (KeyValuePair<ObscuredInt, ObscuredInt> pair in EquipedJewelList)
            {
                JewelBaseInfo jewel = Singleton<JewelManager>.Instance.AllJewelList[pair.Key];
                if (jewel.ThisJewelType == JewelType.Super&& pair.Value > 0)
                {
                    power += jewel.Power;
                }
            }
            return power;
        }
        /// <summary>
        /// 自动合成,满足条件一直合成
        /// </summary>
        public void AutoJewelLevelUp()
        {
            // Merges level 1 then level 2 in passes, so gems produced at level 2 in the first pass
            // are merged again in the second. For example, nine level 1 gems become three level 2
            // gems and then one level 3 gem.
            MeltJewelList.Clear();
            int level = 1;
            bool bl;
            // tList is not cleared between levels. Level 1 entries carried into the level 2 pass
            // have fewer than 3 left, so their while loops do not run.
            List<JewelBaseInfo> tList = new List<JewelBaseInfo>();
            for (int i = 1; i < AutoLevel; i++)
            {
                level = i;
                // Only collects candidates while the bag is being enumerated; counts change
                // afterwards in the loop below.
                foreach (KeyValuePair<ObscuredInt, ObscuredInt> pair in JewelsBag)
                {
                    JewelBaseInfo kk = AllJewelList[pair.Key];
                    if (kk.Level == level && pair.Value >= 3)
                    {
                        tList.Add(kk);
                    }
                }
                foreach (JewelBaseInfo jewel in tList)
                {
                    while (JewelsBag[jewel.Id] >= 3)
                    {
                        // JewelUp changes counts directly, so the achievement flags are not
                        // updated and the bag is saved only once, when the method ends.
                        bl = JewelUp(jewel);
                        // The first failed merge, for lack of gold, a cost refusal or a max-level
                        // gem, ends the whole run. The bag is saved with the merges done so far.
                        if (!bl)
                        {
                            MessageManager.Instance.CastEvent("Data", "JewelChange");
                            MessageManager.Instance.CastEvent("Data", "AutoJewelLevelUp");
                            SaveBagJewel();
                            return;
                        }
                    }
                }
            }

            MessageManager.Instance.CastEvent("Data", "AutoJewelLevelUp");
            MessageManager.Instance.CastEvent("Data", "JewelChange");
            SaveBagJewel();
        }

        /// <summary>
        /// 总计属性
        /// </summary>
        public FLAttribute GetJewelAttribute(Dictionary<ObscuredInt, JewelBaseInfo> theList)
        {
            // Works on one slot's socket map: empty sockets and super gems are skipped, and an
            // empty or null map returns an empty attribute.
            FLAttribute attr = new FLAttribute();
            if (theList == null || theList.Count == 0)
            {
                return attr;
            }
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> jwl in theList)
            {
                JewelBaseInfo single = jwl.Value;
                if (single != null)
                {
                    if (single.ThisJewelType == JewelType.Common)
                    {
                        attr.AddAttriValue(((CommonJewelInfo)single).thisFL, single.FinalValue);
                    }
                }
            }
            return attr;
        }
        /// <summary>
        /// Count-based overload for maps like EquipedJewelList. For example, a common gem with
        /// FinalValue 10 and a count of 3 adds 30 to its attribute.
        /// </summary>
        public FLAttribute GetJewelAttribute(Dictionary<ObscuredInt, ObscuredInt> theList)
        {
            FLAttribute attr = new FLAttribute();
            if (theList == null || theList.Count == 0)
            {
                return attr;
            }
            foreach (KeyValuePair<ObscuredInt, ObscuredInt> pair in theList)
            {
                if (pair.Value > 0)
                {
                    // The null check only catches stored null values; an Id missing from
                    // AllJewelList throws at this lookup.
                    JewelBaseInfo single = Singleton<JewelManager>.Instance.AllJewelList[pair.Key];
                    if (single != null)
                    {
                        if (single.ThisJewelType == JewelType.Common)
                        {
                            attr.AddAttriValue(((CommonJewelInfo)single).thisFL, single.FinalValue * pair.Value);
                        }
                    }
                }
            }
            return attr;
        }

        /// <summary>
        /// 卸载帮助函数
        /// </summary>
        public void UnEquipJewelHelper(EquipPos pos, int posId)
        {
            // Throws if the socket number does not exist in the slot's map; an empty socket is a
            // no-op.
            JewelBaseInfo tt = EquipJewelDic[pos][posId];
            if (tt != null)
            {

                EquipJewelDic[pos][posId] = null;
                EquipedJewelList[tt.Id]--;
                // The record is matched by slot and socket number, not by gem Id.
                EquipedJewelClass tClass = EquipedJewelRecords.Find(t => t.Pos == pos && t.PosId == posId);
                EquipedJewelRecords.Remove(tClass);
                // GainNewJewel saves the bag and fires JewelChange; the socket map itself is saved
                // by callers.
                GainNewJewel(tt);
            }
        }

        public FLAttribute GetJewelPosAttribute(EquipPos pos)
        {
            // Common-gem bonuses of one slot's sockets, through the per-socket overload.
            FLAttribute attr = GetJewelAttribute(EquipJewelDic[pos]);
            return attr;
        }

        public SuperJewelInfo GetSuperJewelPos(EquipPos pos)
        {
            // Returns the first super gem found in the slot's sockets, or null when the slot holds
            // none.
            foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> pair in EquipJewelDic[pos])
            {
                if (pair.Value != null && pair.Value.ThisJewelType == JewelType.Super)
                {
                    return pair.Value as SuperJewelInfo;
                }
            }
            return null;
        }

        #endregion
        #region 内部方法
        
        /// <summary>
        /// 合成帮助函数, 改为批量合成改此方法即可
        /// </summary>
        private bool JewelUp(JewelBaseInfo jewel)
        {

            //加个条件，防止突破上上限
            if (JewelsBag[jewel.Id] >= 3 && User.Me.CurHero.Gold >= jewel.Price)
            {
                if (jewel.Level < JewelMaxLevelDic[jewel.JewelEffectlType])
                {
                    if(RewardHelper.IsCostAvailable(UsedItemType.Gold, jewel.Price, "purchase"))
                    {
                        // Adds directly to the bag entry for Id + 1, so that Id must exist in the
                        // table or the indexer throws.
                        JewelsBag[jewel.Id + 1]++;
                        JewelsBag[jewel.Id] -= 3;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 生成该装备的宝石列表
        /// </summary>
        /// <param name="pos">装备位置</param>
        private void GenerateEquipDic(EquipPos pos)
        {
            // Both branches build the same fresh map: keys 1 to the equipped item's JewelNum, all
            // null. An existing map is replaced, and any gems it held are dropped without
            // returning to the bag or touching the records. Callers empty sockets first when that
            // matters.
            if (EquipJewelDic.ContainsKey(pos))
            {
                Dictionary<ObscuredInt, JewelBaseInfo> tDic = new Dictionary<ObscuredInt, JewelBaseInfo>();

                int num = 0;
                if (User.Me.CurHero.EquipedList[pos] != null)
                {
                    num = User.Me.CurHero.EquipedList[pos].JewelNum;
                }
                for (int i = 0; i < num; i++)
                {
                    tDic.Add(i + 1, null);
                }
                EquipJewelDic[pos] = tDic;
            }
            else
            {
                Dictionary<ObscuredInt, JewelBaseInfo> tDic = new Dictionary<ObscuredInt, JewelBaseInfo>();
                int num = 0;
                if (User.Me.CurHero.EquipedList[pos] != null)
                {
                    num = User.Me.CurHero.EquipedList[pos].JewelNum;
                }
                for (int i = 0; i < num; i++)
                {
                    tDic.Add(i + 1, null);
                }
                EquipJewelDic.Add(pos, tDic);
            }
        }
        #endregion

        #region 存储相关
        /// <summary>
        /// 存储上次装备的宝石！
        /// </summary>
        public void SaveEquipedList(out List<EquipJewelSaveData> outSaveList)
        {
            // Each slot is written as its name plus a JSON object from socket number to gem Id, or
            // an empty string for an empty socket. This overload saves locally only and hands the
            // list back to the caller.
            List<EquipJewelSaveData> tList = new List<EquipJewelSaveData>();
            foreach (KeyValuePair<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>> pair in EquipJewelDic)
            {
                EquipJewelSaveData tData = new EquipJewelSaveData();
                tData.EquipPos = pair.Key.ToString();
                JsonData kk = new JsonData();
                ObscuredInt KeyID;
                foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> tt in pair.Value)
                {
                    KeyID = tt.Key;
                    if (tt.Value != null)
                    {
                        kk[KeyID.ToString()] = tt.Value.Id;
                    }
                    else
                    {
                        kk[KeyID.ToString()] = string.Empty;
                    }
                }
                // The socket map is stored as a nested JSON string, which the load methods
                // deserialize a second time.
                tData.JewelIDs = kk.ToJson();
                tList.Add(tData);
            }

            //本地
            LocalSaveDataManager.Instance.SaveHeroData("JewelEquiped", tList);

            //返回出去
            outSaveList = tList;
        }

        /// <summary>
        /// 存储上次装备的宝石！临时添加一个重载
        /// </summary>
        public void SaveEquipedList()
        {
            
            // Same layout as the out overload, for example {"1":1203,"2":""}, but also sent to the
            // server.
            List<EquipJewelSaveData> tList = new List<EquipJewelSaveData>();
            foreach (KeyValuePair<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>> pair in EquipJewelDic)
            {
                EquipJewelSaveData tData = new EquipJewelSaveData();
                tData.EquipPos = pair.Key.ToString();
                JsonData kk = new JsonData();
                foreach (KeyValuePair<ObscuredInt, JewelBaseInfo> tt in pair.Value)
                {
                    int KeyID = tt.Key;
                    if (tt.Value != null)
                    {
                        kk[KeyID.ToString()] = tt.Value.Id;
                    }
                    else
                    {
                        kk[KeyID.ToString()] = string.Empty;
                    }
                }
                tData.JewelIDs = kk.ToJson();
                tList.Add(tData);
            }

            //本地
            LocalSaveDataManager.Instance.SaveHeroData("JewelEquiped", tList);
            //服务器存储
            ServerDataManager.Instance.SaveJewelEquipedList(tList);
        }

        public void SaveJewelTaskData()
        {
            // Both achievement tables are saved together, locally and to the server, even when
            // only one changed.
            LocalSaveDataManager.Instance.SaveHeroData("CommonJewelTaskData", CommonJewelLevelDic);
            LocalSaveDataManager.Instance.SaveHeroData("SuperJewelTaskData", SuperJewelLevelDic);
            //服务器存储
            ServerDataManager.Instance.SaveJewelLevelData(CommonJewelLevelDic, SuperJewelLevelDic);
        }

        public void LoadJewelTaskData()
        {
            // Saved entries overwrite or add keys; levels absent from the save keep their current
            // values. A non-numeric key or non-boolean value throws.
            JsonData tList = LocalSaveDataManager.Instance.LoadHeroData<JsonData>("CommonJewelTaskData");
            if (tList != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tList)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    bool num = (bool)kp.Value;
                    CommonJewelLevelDic[iid] = num;
                }
            }
            JsonData tList2 = LocalSaveDataManager.Instance.LoadHeroData<JsonData>("SuperJewelTaskData");
            if (tList2 != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tList2)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    bool num = (bool)kp.Value;
                    SuperJewelLevelDic[iid] = num;
                }
            }
        }

        /// <summary>
        /// 存储背包中的宝石
        /// </summary>
        public void SaveBagJewel()
        {
            // Copied into a plain int dictionary so the saved form holds ordinary integers rather
            // than ObscuredInt values.
            Dictionary<int, int> tDic = new Dictionary<int, int>();
            foreach (KeyValuePair<ObscuredInt, ObscuredInt> pair in JewelsBag)
            {
                tDic.Add(pair.Key, pair.Value);
            }

            //本地
            LocalSaveDataManager.Instance.SaveHeroData("JewelBag", tDic);

            //服务器存储
            ServerDataManager.Instance.SaveJewelsBagList(tDic);
        }

        /// <summary>
        /// 读取背包中宝石
        /// </summary>
        public void LoadBagJewel()
        {
            // Only the Ids present in the save are updated; other Ids keep their current counts.
            JsonData tList = LocalSaveDataManager.Instance.LoadHeroData<JsonData>("JewelBag");
            if (tList != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tList)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    int num = (int)kp.Value;
                    JewelsBag[iid] = num;
                }
            }
        }

        public void LoadEquipedList()
        {
            // Empty socket maps are rebuilt from the current equipment before saved gems are
            // placed, so equipment must be loaded first. A saved socket beyond the item's current
            // count depends on how EquipJewel handles it.
            EquipJewelDic.Clear();
            EquipedJewelRecords.Clear();
            List<EquipJewelSaveData> tDic = LocalSaveDataManager.Instance.LoadHeroDataList<EquipJewelSaveData>("JewelEquiped");
            GenerateEquipDic(EquipPos.Armour);
            GenerateEquipDic(EquipPos.Boots);
            GenerateEquipDic(EquipPos.Glove);
            GenerateEquipDic(EquipPos.Helmet);
            GenerateEquipDic(EquipPos.Necklace);
            GenerateEquipDic(EquipPos.OHWeapon);
            GenerateEquipDic(EquipPos.Ring);
            GenerateEquipDic(EquipPos.Weapon);
            if (tDic != null)
            {
                foreach (EquipJewelSaveData dd in tDic)
                {
                    // Enum.Parse throws on a slot name that is not an EquipPos member.
                    EquipPos poss = (EquipPos)Enum.Parse(typeof(EquipPos), dd.EquipPos);
                    string tJewelIDs = dd.JewelIDs;
                    JsonData ll = JsonHelper.Deserialize<JsonData>(tJewelIDs);
                    if (ll != null)
                    {
                        foreach (KeyValuePair<string, JsonData> kp in ll)
                        {
                            string numID = kp.Value.ToString();
                            // Empty strings mark empty sockets, as written by SaveEquipedList;
                            // only filled sockets are replayed.
                            if (!string.IsNullOrEmpty(numID))
                            {
                                int aa = int.Parse(numID);
                                // An Id missing from the table throws here; the key string is
                                // parsed back into the socket number.
                                JewelBaseInfo jewel = AllJewelList[aa];
                                jewel.EquipJewel(poss, int.Parse(kp.Key.ToString()));
                            }
                        }
                    }
                }
            }
        }

        public void LoadEquipFromServer(JsonData data)
        {
            //将装备信息读取出来
            JsonData tJewelData = data["heroJewelData"];

            // Each field under heroJewelData holds its data as a JSON string, so it is converted
            // to text and parsed again.
            JsonData tmpBagJewelData = JsonHelper.Deserialize<JsonData>(tJewelData["BagJewelData"].ToString());
            if (tmpBagJewelData != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tmpBagJewelData)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    int num = (int)kp.Value;
                    // Bag counts from the server overwrite local ones per Id; Ids absent from the
                    // server data keep their current counts.
                    JewelsBag[iid] = num;
                }
            }

            //将成就等级状态存到本地
            JsonData tCommonJewelData = JsonHelper.Deserialize<JsonData>(tJewelData["CommonJewelDic"].ToString());
            if (tCommonJewelData != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tCommonJewelData)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    bool num = (bool)kp.Value;
                    // Server achievement flags overwrite or add entries the same way as
                    // LoadJewelTaskData; nothing is written to local storage here.
                    CommonJewelLevelDic[iid] = num;
                }
            }
            JsonData tSuperJewelData = JsonHelper.Deserialize<JsonData>(tJewelData["SuperJewelDic"].ToString());
            if (tSuperJewelData != null)
            {
                foreach (KeyValuePair<string, JsonData> kp in tSuperJewelData)
                {
                    string idStr = kp.Key;
                    int iid = int.Parse(idStr);
                    bool num = (bool)kp.Value;
                    SuperJewelLevelDic[iid] = num;
                }
            }


            //将装备上的宝石读取出来
            
            EquipJewelDic.Clear();
            // Socket state is rebuilt exactly as in LoadEquipedList, but from the server's
            // EquipedJewelData list.
            EquipedJewelRecords.Clear();
            List<EquipJewelSaveData> tDic = JsonHelper.JsonToClasses<EquipJewelSaveData>(tJewelData["EquipedJewelData"].ToString());
            GenerateEquipDic(EquipPos.Armour);
            GenerateEquipDic(EquipPos.Boots);
            GenerateEquipDic(EquipPos.Glove);
            GenerateEquipDic(EquipPos.Helmet);
            GenerateEquipDic(EquipPos.Necklace);
            GenerateEquipDic(EquipPos.OHWeapon);
            GenerateEquipDic(EquipPos.Ring);
            GenerateEquipDic(EquipPos.Weapon);
            if (tDic != null)
            {
                foreach (EquipJewelSaveData dd in tDic)
                {
                    EquipPos poss = (EquipPos)Enum.Parse(typeof(EquipPos), dd.EquipPos);
                    string tJewelIDs = dd.JewelIDs;
                    JsonData ll = JsonHelper.Deserialize<JsonData>(tJewelIDs);
                    if (ll != null)
                    {
                        foreach (KeyValuePair<string, JsonData> kp in ll)
                        {
                            string numID = kp.Value.ToString();
                            if (!string.IsNullOrEmpty(numID))
                            {
                                int aa = int.Parse(numID);
                                JewelBaseInfo jewel = AllJewelList[aa];
                                jewel.EquipJewel(poss, int.Parse(kp.Key.ToString()));
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
