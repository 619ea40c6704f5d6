/*
 * Keeps a game hero's pets: it loads the static pet, attribute, skill and cost tables from
 * LocalData, tracks fragment counts, owned pets and numbered assist slots, and answers cost and
 * bonus queries from them. Player actions such as generating, equipping, unequipping, gilding,
 * washing, refining, skill upgrades and feeding spend items through ItemManager, change PetInfo
 * objects, cast events on MessageManager, log a behaviour string to ServerManager and then save.
 * Each save writes local hero data, and the no-argument overloads also send to ServerDataManager.
 * Load methods resolve save records against AllPetList by PetId, so InitLocalData or
 * InitNewHeroData must fill that table first. Slot keys start at 1, and the loops walk them as
 * 1..Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using FensaVel;
using FensaVel.Guider;
using Bag;
using IxdeZo.Role;
using IxdeZo.Utils;
using UnityEngine;
using XLua;
namespace IxdeZo.Data
{
    /// <summary>
    /// XLua attributes: Hotfix allows methods of this class to be patched from Lua, and
    /// LuaCallCSharp exposes the class to Lua calls.
    /// </summary>
    [Hotfix]
	[LuaCallCSharp]
    public class PetManager : Singleton<PetManager>
    {
        /// <summary>
        /// Every pet in the static table, keyed by PetId. Fragment, save and slot loads look pets
        /// up here, so an unknown PetId throws KeyNotFoundException.
        /// </summary>
        public Dictionary<int, PetInfo> AllPetList;

        /// <summary>
        /// Fight value per attribute quality, filled from LocalData.PetPowerAttriList in
        /// InitLocalData.
        /// </summary>
        public Dictionary<AttriQualityType, int> PetAttriFightDic;

        /// <summary>
        /// Skill power per pet quality, filled from the Value column of PetSkillPowerDataList.
        /// </summary>
        public Dictionary<PetQualityType, int> PetPowerDic;

        /// <summary>
        /// Highest refine level per pet quality, from the same PetSkillPowerDataList rows;
        /// GetRefineNum and GetRefineLevelNum use it to bound the level argument.
        /// </summary>
        public Dictionary<PetQualityType, int> PetReFineMaxLevel;

        /// <summary>
        /// Attribute templates with weights that GetRandomAttribute draws from.
        /// </summary>
        public List<PetAssistAttriInfo> AllAssistAttriInfo; 

        public List<PetSkillInfo> AllPetSkillInfo; 

        /// <summary>
        /// Pets the player owns: rebuilt on load from pets with at least one star, and appended to
        /// by GeneratePet.
        /// </summary>
        public List<PetInfo> CurrentPetList; 

        /// <summary>
        /// Slot number to pet on duty, with null marking an unlocked empty slot. The save, load and
        /// UpPet loops index keys 1..Count, so keys must stay contiguous from 1.
        /// </summary>
        public Dictionary<int, PetInfo> CurrentPetSlot; 

        /// <summary>
        /// Fragment counts keyed by PetInfo reference rather than id. Whenever AllPetList is
        /// refilled with new PetInfo objects, this map must be rebuilt, or lookups through
        /// AllPetList will miss.
        /// </summary>
        public Dictionary<PetInfo, ObscuredInt> PetFragDic; 

        /// <summary>
        /// Creates every collection and then calls InitClassData, so a new manager starts with slot
        /// 1 present and empty.
        /// </summary>
        public PetManager()
        {
            AllPetList = new Dictionary<int, PetInfo>();
            PetAttriFightDic = new Dictionary<AttriQualityType, int>();
            PetPowerDic = new Dictionary<PetQualityType, int>();
            PetReFineMaxLevel = new Dictionary<PetQualityType, int>();
            AllAssistAttriInfo = new List<PetAssistAttriInfo>();
            AllPetSkillInfo = new List<PetSkillInfo>();
            CurrentPetList = new List<PetInfo>();
            CurrentPetSlot = new Dictionary<int, PetInfo>();
            PetFragDic = new Dictionary<PetInfo, ObscuredInt>();
            InitClassData();
        }

        /// <summary>
        /// Subscribes EventHandler to the given MessageManager channel; InitEventListener uses
        /// "Data".
        /// </summary>
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
        }

        public void Obsolete()
        {
        }

        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="key"></param>
        /// <param name="hash"></param>
        public void EventHandler(string key, Hashtable hash)
        {
            // Only these keys trigger a refresh, which saves pets and slots again, recomputes
            // total power and updates the hero. Any other key is ignored.
            if (key == "BackPet"
                || key == "UpPet"
                || key == "WashPetAttribute"
                || key == "RefinePetAttribute"
                || key == "PetSkillUp"
                || key == "PetUpOneLevel"
                || key == "PetStarUp"
                || key == "GoldPet")
            {
                RefreshPetInfo();
            }
        }

        /// <summary>
        /// 计算宠物系统战斗力
        /// </summary>
        /// <returns></returns>
        public int GetAllPetsFightPower()
        {
            // Power is the PetAttriPower of every attribute on slotted pets plus each slotted
            // pet's PetSkillPower. Example: one slotted pet with attribute powers 100 and 50 and
            // skill power 30 gives 180.
            int result = 0;
            foreach (var petAssistAttriInfo in AllPetAssistAttri)
            {
                if (petAssistAttriInfo != null)
                    result += petAssistAttriInfo.PetAttriPower;
            }

            // Empty slots hold null and are skipped, so a hero with no pets on duty scores 0.
            foreach (var pet in CurrentPetSlot)
            {
                if (pet.Value != null)
                    result += pet.Value.PetSkillPower;
            }
            return result;
        }

        /// <summary>
        /// 宠物总属性
        /// </summary>
        /// <returns></returns>
        public List<PetAssistAttriInfo> AllPetAssistAttri
        {
            get
            {
                // A new list is built on every read by walking all slots, so each bonus property
                // below repeats this walk.
                List<PetAssistAttriInfo> tempAttriList = new List<PetAssistAttriInfo>();
                foreach (var pet in CurrentPetSlot)
                {
                    if (pet.Value != null)
                    {
                        pet.Value.CurrentAssistAttri.ForEach(t =>
                        {
                            tempAttriList.Add(t);
                        });
                    }
                }
                return tempAttriList;
            }
        }

        /// <summary>
        /// 宠物 金币加成
        /// </summary>
        public ObscuredFloat AddMoneyNum
        {
            get
            {
                // Sums TotalValue over AddGold attributes of slotted pets, and is 0 when there are
                // none. Example: attributes of 0.05 and 0.1 give 0.15, which is converted to
                // ObscuredFloat on return.
                List<PetAssistAttriInfo> temp = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddGold);
                float result = 0;
                temp.ForEach(t => result += t.TotalValue);
                return result;
            }
        }

        /// <summary>
        /// 宠物额外掉装概率
        /// </summary>
        public ObscuredFloat AddEquipDrop
        {
            get
            {
                // Same summing as AddMoneyNum, restricted to AddEquipRate attributes.
                List<PetAssistAttriInfo> temp = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddEquipRate);
                float result = 0;
                temp.ForEach(t => result += t.TotalValue);
                return result;
            }
        }

        public ObscuredFloat RefreshExpNum
        {
            get
            {
                // Same summing, restricted to AddExp attributes.
                List<PetAssistAttriInfo> temp = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddExp);
                float result = 0;
                temp.ForEach(t => result += t.TotalValue);
                return result;
            }
        }

        /// <summary>
        /// Rebuilds every static table from LocalData. Each table is cleared first because the Add
        /// calls throw ArgumentException on a duplicate key, so the source rows must have unique
        /// ids and qualities. CurrentPetSlot is not touched here.
        /// </summary>
        public override void InitLocalData()
        {
            AllPetList.Clear();
            AllAssistAttriInfo.Clear();
            AllPetSkillInfo.Clear();
            PetAttriFightDic.Clear();
            PetPowerDic.Clear();
            PetReFineMaxLevel.Clear();
            MonoSingleton<LocalData>.Instance.PetAttriDataList.ForEach(t => { AllAssistAttriInfo.Add(new PetAssistAttriInfo(t)); });
            MonoSingleton<LocalData>.Instance.PetSkillDataList.ForEach(t => { AllPetSkillInfo.Add(new PetSkillInfo(t)); });
            // New PetInfo objects replace the old ones, which is why PetFragDic is rebuilt right
            // after.
            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t => { AllPetList.Add(t.PetId, new PetInfo(t)); });
            
            {
                PetFragDic.Clear();
                // Indexes AllPetList[i] for i = 1..Count, so pet ids must run 1..N without gaps;
                // any gap throws KeyNotFoundException. All counts start at 0 until a load overlays
                // saved values.
                for (int i = 1; i <= AllPetList.Count; i++)
                {
                    if (PetFragDic.ContainsKey(AllPetList[i])) PetFragDic[AllPetList[i]] = 0;
                    else PetFragDic.Add(AllPetList[i], 0);
                }
            }

            // Each row's quality string is parsed with Enum.Parse, which throws if the string is
            // not a PetQualityType member name.
            MonoSingleton<LocalData>.Instance.PetSkillPowerDataList.ForEach(t =>
            {
                PetPowerDic.Add((PetQualityType)Enum.Parse(typeof(PetQualityType), t.Quality), t.Value);
            });

            // Reads the same rows again, this time taking RefineMaxLevel as the cap for each
            // quality.
            MonoSingleton<LocalData>.Instance.PetSkillPowerDataList.ForEach(t =>
            {
                PetReFineMaxLevel.Add((PetQualityType)Enum.Parse(typeof(PetQualityType), t.Quality), t.RefineMaxLevel);
            });

            MonoSingleton<LocalData>.Instance.PetPowerAttriList.ForEach(t =>
            {
                // Quality strings must name AttriQualityType members, or Enum.Parse throws.
                PetAttriFightDic.Add((AttriQualityType)Enum.Parse(typeof(AttriQualityType), t.AttriQualityType), t.Value);
            });
            CurrentPetList.Clear();
        }

        public override void InitEventListener()
        {
            Register("Data");
        }

        /// <summary>
        /// Starts with slot 1 only and empty; RefreshPetSlot adds further slots by rebirth level.
        /// </summary>
        public override void InitClassData()
        {
            CurrentPetSlot.Clear();
            for (int i = 1; i <= 1; i++)
            {
                CurrentPetSlot.Add(i, null);
            }
        }

        /// <summary>
        /// Resets for a fresh hero: skills and pets are rebuilt as new objects, fragments drop to 0
        /// and only slot 1 remains. Attribute templates and the power and refine tables are kept.
        /// </summary>
        public override void InitNewHeroData()
        {
            AllPetList.Clear();
            CurrentPetList.Clear();
            PetFragDic.Clear();
            AllPetSkillInfo.Clear();
            MonoSingleton<LocalData>.Instance.PetSkillDataList.ForEach(t =>
            {
                AllPetSkillInfo.Add(new PetSkillInfo(t));
            });
            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t =>
            {
                AllPetList.Add(t.PetId, new PetInfo(t));
            });
            // Same contiguous-id requirement as in InitLocalData, because PetFragDic was just
            // cleared and must be rebuilt for the new PetInfo keys.
            for (int i = 1; i <= AllPetList.Count; i++)
            {
                if (PetFragDic.ContainsKey(AllPetList[i])) PetFragDic[AllPetList[i]] = 0;
                else PetFragDic.Add(AllPetList[i], 0);
            }
            CurrentPetSlot.Clear();
            for (int i = 1; i <= 1; i++)
            {
                CurrentPetSlot.Add(i, null);
            }
        }

        /// <summary>
        /// 获取当前宠物精练需要总祭坛石数量
        /// </summary>
        /// <param name="level"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetRefineNum(int level, PetQualityType type)
        {
            // Throws KeyNotFoundException if the quality has no cap row. Levels outside 1..cap
            // return -1, which callers treat as no cost available.
            int maxlevel = PetReFineMaxLevel[type];
            if (level > maxlevel || level <= 0)
            {
                return -1;
            }
            int cost = 0;
            // Adds NeedNum for every row up to the requested level and stops at the first higher
            // row, so PetAttriRefineList must be sorted by CurLevel ascending. Example: rows
            // (1:2), (2:3), (3:5) with level 2 give 5. The table is shared across qualities; only
            // the cap depends on type.
            foreach (PetUpData t in MonoSingleton<LocalData>.Instance.PetAttriRefineList)
            {
                if (t.CurLevel <= level)
                {
                    cost += t.NeedNum;
                }
                else
                {
                    break;
                }
            }
            return cost;
        }

        /// <summary>
        /// 获取宠物属性精炼每级所需数量
        /// </summary>
        /// <param name="level"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public ObscuredInt GetRefineLevelNum(int level, PetQualityType type)
        {
            int maxlevel = PetReFineMaxLevel[type];
            if (level > maxlevel || level <= 0)
            {
                return -1;
            }
            // Cost of one level only; the table needs a row for each level up to the cap, since a
            // missing row makes Find return null.
            return MonoSingleton<LocalData>.Instance.PetAttriRefineList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 宠物升级所需数量
        /// </summary>
        /// <param name="pet"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public ObscuredInt GetStarUpNum(PetInfo pet, int level)
        {
            // Star rows are filtered to this pet, and their count is taken as its maximum star
            // level, so the rows must cover levels 1..count exactly once.
            List<PetUpData> tempList = MonoSingleton<LocalData>.Instance.PetStarUpList.FindAll(t => t.Id == pet.PetID);
            int maxLevel = tempList.Count;
            if (level > maxLevel || level <= 0)
            {
                return -1;
            }
            return tempList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 宠物等级强化兽粮消耗
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public ObscuredInt GetLevelUpNum(int level)
        {
            // Cumulative food cost up to and including the given level, built the same way as
            // GetRefineNum. The list must be sorted by CurLevel, and its row count is the level
            // cap. Example: per-level costs 10, 20, 30 and level 3 give 60.
            int maxLevel = MonoSingleton<LocalData>.Instance.PetLevelUpList.Count;
            if (level > maxLevel || level <= 0)
            {
                return -1;
            }
            int result = 0;
            foreach (PetUpData t in MonoSingleton<LocalData>.Instance.PetLevelUpList)
            {
                if (t.CurLevel <= level)
                {
                    result += t.NeedNum;
                }
                else
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Single-level counterpart of GetLevelUpNum, with the same 1..Count bound and -1 outside
        /// it.
        /// </summary>
        public ObscuredInt GetLevelNum(int level)
        {
            int maxLevel = MonoSingleton<LocalData>.Instance.PetLevelUpList.Count;
            if (level > maxLevel || level <= 0)
            {
                return -1;
            }
            return MonoSingleton<LocalData>.Instance.PetLevelUpList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 宠物技能升级所需数量
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public ObscuredInt GetSkillUpNum(int level)
        {
            // Skill star cost for one level; the row count of PetSkillUpList is the cap.
            int maxLevel = MonoSingleton<LocalData>.Instance.PetSkillUpList.Count;
            if (level > maxLevel || level <= 0)
            {
                return -1;
            }
            return MonoSingleton<LocalData>.Instance.PetSkillUpList.Find(t => t.CurLevel == level).NeedNum;
        }

        public ObscuredInt GetPetFragNum(int id)
        {
            // Goes through AllPetList to reach the PetInfo key, so both the id and that object
            // must be present.
            return PetFragDic[AllPetList[id]];
        }

        public void AddPetFragNum(int id, int num)
        {
            // Every change is announced and saved straight away, both locally and to the server.
            PetFragDic[AllPetList[id]] += num;
            MessageManager.Instance.CastEvent("Data", "AddPetFrag");
            SavePetFragData();
        }

        public void UsePetFragNum(int id, int num)
        {
            // Nothing here checks the balance, so callers must confirm there are enough fragments
            // first.
            PetFragDic[AllPetList[id]] -= num;
            MessageManager.Instance.CastEvent("Data", "UsePetFrag");
            SavePetFragData();
        }

        public bool GeneratePet(PetInfo pet)
        {
            // Generation needs at least NextStarUnlockNum fragments. Otherwise a short message is
            // shown and false is returned with nothing changed.
            if (PetFragDic[pet] >= pet.NextStarUnlockNum)
            {
                // The pet joins the owned list before Generate runs, and is then marked Available
                // so UpPet can accept it.
                CurrentPetList.Add(pet);
                pet.Generate();
                pet.CurrentPetState = PetState.Available;
                MessageManager.Instance.CastEvent("Data", "GeneratePet");

                string behaviorStr = "合成宠物"+ pet.PetName;
                ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);

                SavePetData();
                return true;
            }
            MessageHelper.ShowShortMessage("碎片不足");
            return false;
        }

        public void BackPet(int PetSlotId)
        {
            // The slot must exist and hold a pet, or the state assignment throws. The pet becomes
            // Available again before the slot is cleared.
            CurrentPetSlot[PetSlotId].CurrentPetState = PetState.Available;
            CurrentPetSlot[PetSlotId] = null;

            MessageManager.Instance.CastEvent("Data", "BackPet");
            string behaviorStr = "下阵第" + PetSlotId + "个宠物";
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);

            // Both saves are needed: the slot list drops the pet, and its own record now stores
            // the Available state.
            SavePetSlotData();
            SavePetData();
        }

        public void UpPet(PetInfo pet)
        {
            // Only Available pets can go on duty; pets already on duty or still locked are ignored
            // silently.
            if (pet.CurrentPetState != PetState.Available)
            {
                return;
            }
            // Fills the lowest-numbered empty slot, checking keys 1..Count in order.
            for (int i = 1; i <= CurrentPetSlot.Count; i++)
            {
                if (CurrentPetSlot[i] == null)
                {
                    CurrentPetSlot[i] = pet;
                    pet.CurrentPetState = PetState.Assist;
                    MessageManager.Instance.CastEvent("Data", "UpPet");
                    SavePetSlotData();
                    SavePetData();
                    return;
                }
            }

            // When every slot is full, the pet in slot 1 is returned to Available and replaced.
            // Example: slots {1:A, 2:B} and UpPet(C) give {1:C, 2:B}, with A Available. Only this
            // replacement path sends the behaviour log.
            CurrentPetSlot[1].CurrentPetState = PetState.Available;
            CurrentPetSlot[1] = null;
            CurrentPetSlot[1] = pet;
            pet.CurrentPetState = PetState.Assist;

            MessageManager.Instance.CastEvent("Data", "UpPet");

            string behaviorStr = "上阵第宠物" + pet.PetName;
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);

            SavePetSlotData();
            SavePetData();
        }

        public void GoldenPet(PetInfo pet)
        {
            // Slot data is saved as well because it stores full save records of slotted pets,
            // which would otherwise keep the old state.
            pet.GetGolden();
            SavePetData();
            SavePetSlotData();
            MessageManager.Instance.CastEvent("Data", "GoldPet");


            string behaviorStr = pet.PetName + "染成金色";
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);
        }

        /// <summary>
        /// 随机洗练宠物属性
        /// </summary>
        /// <param name="theList"></param>
        /// <param name="pet"></param>
        public void WashAttriButes(List<int> theList, PetInfo pet)
        {
            // Each washed slot costs PetWashNum of item 23, checked before anything is spent.
            // Example: 3 slots with PetWashNum 2 need 6.
            if (
                Singleton<ItemManager>.Instance.GetItemNumById(23) <
                theList.Count * Singleton<PetDrawingManager>.Instance.PetWashNum)
            {
                MessageHelper.ShowShortMessage("宠物圣水不足！");
                return;
            }
            Singleton<ItemManager>.Instance.UseItem(Singleton<ItemManager>.Instance.GetItemInfoByID(23),
                theList.Count * Singleton<PetDrawingManager>.Instance.PetWashNum);
            foreach (int slot in theList)
            {
                // Half of the old attribute's refine count, using integer division, is refunded as
                // item 24, the item RefineAttributes spends. Example: 5 refines refund 2, and 1
                // refine refunds nothing.
                int refineTimes = (int)pet.AssistAttriInfoSlot[slot].RefineTimes/2;
                // The slot gets a freshly drawn attribute, and its refine counter is then zeroed.
                pet.AssistAttriInfoSlot[slot] = GetRandomAttribute(pet);
                if (refineTimes > 0)
                {
                    Singleton<ItemManager>.Instance.AddItemByID(24, refineTimes);
                }
                pet.AssistAttriInfoSlot[slot].RefineTimes = 0;
            }

            // The washed slot indexes are the payload of the event.
            MessageManager.Instance.CastEvent("Data", null, theList, "WashPetAttribute");

            string behaviorStr = pet.PetName +"洗练";
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);


            SavePetData();
        }

        /// <summary>
        /// 精炼宠物属性
        /// </summary>
        /// <param name="theList"></param>
        /// <param name="pet"></param>
        public void RefineAttributes(List<int> theList, PetInfo pet)
        {
            // Costs one item 24 per selected slot.
            if (Singleton<ItemManager>.Instance.GetItemNumById(24) < theList.Count)
            {
                MessageHelper.ShowShortMessage("宠物精元不足!");
                return;
            }
            // Every slot is validated before anything is spent, so a single slot already at max
            // refine (NextAttriRefineNum -1) aborts the whole batch with no items used.
            for (int i = 0; i < theList.Count; i++)
            {
                if (pet.AssistAttriInfoSlot[theList[i]].NextAttriRefineNum == -1)
                {
                    MessageHelper.ShowShortMessage("不能精炼满级属性！");
                    return;
                }
            }

            Singleton<ItemManager>.Instance.UseItem(Singleton<ItemManager>.Instance.GetItemInfoByID(24), theList.Count);
            List<PetAttributeResult> data = new List<PetAttributeResult>();
            foreach (int slot in theList)
            {
                // Items for all slots were already spent; a null result from RefineUp is simply
                // left out of the event payload.
                PetAttributeResult resultData = pet.AssistAttriInfoSlot[slot].RefineUp();
                if (resultData != null)
                {
                    resultData.SlotID = slot;
                    data.Add(resultData);
                }
            }
            MessageManager.Instance.CastEvent("Data", null, data, "RefinePetAttribute");

            // Builds the slot list for the log with a trailing comma. Example: slots 0 and 2 give
            // "0,2,".
            string placeNumString = string.Empty;
            for(int i = 0; i < theList.Count; i ++)
            {
                placeNumString += theList[i].ToString()+",";
            }
            string behaviorStr = pet.PetName + "精炼"+ placeNumString;
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);
            SavePetData();
        }

        /// <summary>
        /// 获取宠物属性
        /// </summary>
        /// <param name="pet"></param>
        /// <returns></returns>
        public PetAssistAttriInfo GetRandomAttribute(PetInfo pet)
        {
            // Pairs each template's AttriID with its Weight and asks RandomHelper.GetRandomList
            // for one pick; the first result's Id selects the template.
            List<RandomObject> proList = new List<RandomObject>();
            for (int i = 0; i < AllAssistAttriInfo.Count; i++)
            {
                RandomObject ro = new RandomObject();
                ro.Id = AllAssistAttriInfo[i].AttriID;
                ro.Weight = AllAssistAttriInfo[i].Weight;
                proList.Add(ro);
            }
            int type = RandomHelper.GetRandomList(proList, 1)[0].Id;
            // The pick comes from GetCopy of the template, and its thisParent is set to the pet's
            // quality.
            PetAssistAttriInfo pa = AllAssistAttriInfo.Find(t => t.AttriID == type).GetCopy();
            pa.thisParent = pet.ThisQuality;
            return pa;
        }

        /// <summary>
        /// 宠物技能升星
        /// </summary>
        /// <param name="pet"></param>
        public void PetSkillUp(PetInfo pet)
        {
            // Only the pet's first skill is upgraded; UnLockNextStarNum -1 means it is already at
            // max star.
            if (pet.PetSkillList[0].UnLockNextStarNum == -1)
            {
                MessageHelper.ShowShortMessage("已经满级");
                return;
            }

            int skillUpOwnNum = pet.PetSkillList[0].UnLockNextStarNum;
            if (Singleton<ItemManager>.Instance.GetItemNumById(25) >= skillUpOwnNum)
            {
                Singleton<ItemManager>.Instance.UseItem(25, skillUpOwnNum);
                // A copy is taken before SkillStarUP runs, so the event carries the skill both
                // before and after the upgrade.
                PetSkillInfo temp = pet.PetSkillList[0].GetCopy();
                pet.PetSkillList[0].SkillStarUP();
                MessageManager.Instance.CastEvent("Data", temp, pet.PetSkillList[0], "PetSkillUp");


                string behaviorStr = pet.PetName+ "技能升星";
                ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);

                SavePetData();
            }
            else
            {
                MessageHelper.ShowShortMessage("宠物晶石不足！");
            }
        }

        /// <summary>
        /// 使用兽粮给宠物升级
        /// </summary>
        /// <param name="pet"></param>
        /// <param name="petFeed"></param>
        public void PetLevelUp(PetInfo pet, ItemInfo petFeed)
        {
            // NextLevelUpNum -1 means the pet is at its level cap. Otherwise exactly one unit of
            // the chosen feed is used and its UsedValue is added as experience.
            if (pet.NextLevelUpNum == -1)
            {
                MessageHelper.ShowShortMessage("已满级");
                return;
            }
            Singleton<ItemManager>.Instance.UseItem(petFeed, 1);
            pet.AddExp(petFeed.UsedValue);
            MessageManager.Instance.CastEvent("Data", "PetLevelUp");


            string behaviorStr = pet.PetName+"升级";
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);
            SavePetData();
        }

        /// <summary>
        /// 吃满
        /// </summary>
        /// <param name="pet"></param>
        public void PetLevelUpOne(PetInfo pet)
        {
            if (pet.NextLevelUpNum == -1)
            {
                MessageHelper.ShowShortMessage("不能超过人物等级");
                return;
            }
            // targetNum is the experience still missing for the next level, read once. Feed items
            // 30 to 33 are tried in order, each used until the target is met or its stock runs
            // out. Example: 250 missing, item 30 worth 100 with 2 in stock leaves 50, then one
            // item 31 worth 300 ends at -250, so the last unit can overshoot.
            int targetNum = pet.NextLevelUpNum - (int)pet.CurExp;
            for (int i = 0; targetNum > 0 && i < 4; targetNum = UsePetFeed(targetNum, Singleton<ItemManager>.Instance.GetItemInfoByID(30 + i), pet), i++)
            {
            }
            // A positive remainder means all four feed kinds ran out before the target was
            // reached.
            if (targetNum > 0)
            {
                MessageHelper.ShowShortMessage("吃完了");
            }
            MessageManager.Instance.CastEvent("Data", "PetLevelUpOne");


            string behaviorStr = pet.PetName+"升级";
            ServerManager.Instance.UserBehavior("宠物事件", behaviorStr);
            SavePetData();
        }

        /// <summary>
        /// 使用兽粮
        /// </summary>
        /// <param name="targetNum"></param>
        /// <param name="petFeed"></param>
        /// <param name="pet"></param>
        /// <returns></returns>
        public int UsePetFeed(int targetNum, ItemInfo petFeed, PetInfo pet)
        {
            // Each unit subtracts its UsedValue from the target and adds the same value as
            // experience. The loop stops once the target reaches 0 or below, or the stock is
            // empty, and the remainder is returned (negative after an overshoot).
            while (targetNum > 0 && Singleton<ItemManager>.Instance.GetItemNumById(petFeed.ID) > 0)
            {
                targetNum -= petFeed.UsedValue;
                Singleton<ItemManager>.Instance.UseItem(petFeed, 1);
                pet.AddExp(petFeed.UsedValue);
            }
            return targetNum;
        }

        public void RefreshPetInfo()
        {
            // Saves pets and slots, asks listeners to recompute total power, then pushes the pet
            // state to the hero.
            Singleton<PetManager>.Instance.SavePetData();
            Singleton<PetManager>.Instance.SavePetSlotData();
            MessageManager.Instance.CastEvent("TotalPower", "Pet");
            Singleton<RoleManager>.Instance.MyHero().UpdatePets();
        }

        public void RefreshPetSlot()
        {
            // Unlocked slot count is 1 + ReBornLevel, capped at 3. Example: ReBornLevel 1 gives
            // slots 1 and 2, and ReBornLevel 5 gives 1..3.
            int num = 1;
            num += Singleton<UpgradeManager>.Instance.ReBornLevel;
            num = num > 3 ? 3 : num;
            for (int i = 1; i <= num; i++)
            {
                UnLockSlot(i);
            }
        }

        /// <summary>
        /// 解锁枠位
        /// </summary>
        /// <param name="id"></param>
        public void UnLockSlot(int id)
        {
            // Existing keys are left alone, so a slot that is already unlocked keeps its pet.
            if (CurrentPetSlot.ContainsKey(id))
            {
                return;
            }
            CurrentPetSlot.Add(id, null);
        }

        /// <summary>
        /// 对新手用的开蛋
        /// </summary>
        public void OpenEggWhenGuider()
        {
            // Returns quietly when there are no eggs to open.
            if ((Singleton<PetDrawingManager>.Instance.CurrentPetEggList.Count == 0) ||
                Singleton<PetDrawingManager>.Instance.CurrentPetEggList == null)
            {
                return;
            }
            ModuleEnum redPointType = ModuleEnum.PetCommon;
            // Eggs open only once the PetCommon module is unlocked; otherwise the tip shows the
            // unlock stage from AllModuleUnlockData.
            if (Singleton<GuiderManager>.Instance.UnlockedModuleList.Contains(redPointType))
            {
                List<CommonRewardData> resultList =
                    Singleton<PetDrawingManager>.Instance.UsePetEgg();
                RewardHelper.ShowPetChest(resultList, "PetEgg");
            }
            else
            {
                string tip = "通过第"+ Singleton<GuiderManager>.Instance.AllModuleUnlockData[ModuleEnum.PetCommon].UnlockStage.ToString() + "关解锁";
                MessageHelper.ShowShortMessage(tip);
            }
        }

        public void RebornPet()
        {
            // Clearing and rebuilding the slots takes every pet off duty and sizes the slot set by
            // the current rebirth level.
            CurrentPetSlot.Clear();
            RefreshPetSlot();
            foreach (var localPet in AllPetList)
            {
                // Pets not in the UnLock state return to level 1 with no experience and become
                // Available. Pets in UnLock drop to level 0. Stars and fragments are not touched.
                if (localPet.Value.CurrentPetState != PetState.UnLock)
                {
                    localPet.Value.CurrentLevel = 1;
                    localPet.Value.CurExp = 0;
                    localPet.Value.CurrentPetState = PetState.Available;
                }
                else
                {
                    localPet.Value.CurrentLevel = 0;
                    localPet.Value.CurExp = 0;
                }
            }
            SavePetData();
            SavePetSlotData();
        }

        public void SavePetFragData()
        {
            // One record per PetFragDic entry, keyed by PetID, written locally under
            // "_PetFragSaveData" and sent to the server.
            List<PetFragSaveData> saveList = new List<PetFragSaveData>();
            foreach (var pet in PetFragDic)
            {
                PetFragSaveData saveData = new PetFragSaveData();
                saveData.PetId = pet.Key.PetID;
                saveData.Value = pet.Value;
                saveList.Add(saveData);
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetFragSaveData", saveList);
            ServerDataManager.Instance.SaveServerPetFragData(saveList);
        }

        public void LoadPetFragData()
        {
            List<PetFragSaveData> frag =
                LocalSaveDataManager.Instance.LoadHeroDataList<PetFragSaveData>("_PetFragSaveData");
            if (frag != null)
            {
                // Saved counts overlay the zeros set at init; pets missing from the save keep
                // their current count, and an unknown PetId throws.
                foreach (var t in frag)
                {
                    PetInfo pet = AllPetList[t.PetId];
                    PetFragDic[pet] = t.Value;
                }
            }
        }

        public void LoadPetFragDataFromServer(JsonData data)
        {
            // data["petData"]["PetFragData"] is serialized back to a JSON string and parsed into
            // save records.
            JsonData uData = data["petData"];
            List<PetFragSaveData> serverLPFList = JsonHelper.JsonToClasses<PetFragSaveData>(uData["PetFragData"].ToString());
            if (serverLPFList != null)
            {
               foreach (var t in serverLPFList)
               {
                   PetInfo pet = AllPetList[t.PetId];
                   PetFragDic[pet] = t.Value;
               }
            }
        }

        /// <summary>
        /// Writes locally and hands the list back to the caller; unlike the no-argument overload it
        /// does not send to the server.
        /// </summary>
        public void SavePetData(out List<PetSaveData> outSaveList)
        {
            List<PetSaveData> saveList = new List<PetSaveData>();
            foreach (var pet in AllPetList)
            {
                saveList.Add(pet.Value.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSaveData", saveList);
            outSaveList = saveList;
        }

        public void SavePetData()
        {
            // Records every pet in the table, not only owned ones, so locked pets are saved too.
            List<PetSaveData> saveList = new List<PetSaveData>();
            foreach (var pet in AllPetList)
            {
                saveList.Add(pet.Value.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSaveData", saveList);
            ServerDataManager.Instance.SaveServerPetData(saveList);
        }

        /// <summary>
        /// 加载宠物保存数据
        /// </summary>
        public void LoadPetSaveData()
        {
            // CurrentPetList is cleared first and rebuilt only from the save, so with no save it
            // stays empty.
            CurrentPetList.Clear();

            List<PetSaveData> saveData = LocalSaveDataManager.Instance.LoadHeroDataList<PetSaveData>("_PetSaveData");
            if (saveData != null)
            {
                // Records are applied first; only then does FixPetLevel run on every pet and
                // ownership get decided by CurrentStar >= 1.
                saveData.ForEach(t => { AllPetList[t.PetId].ResolveData(t); });
                foreach (var pet in AllPetList)
                {
                    pet.Value.FixPetLevel();
                    if (pet.Value.CurrentStar >= 1)
                    {
                        CurrentPetList.Add(pet.Value);
                    }
                }
            }
        }

        /// <summary>
        /// 加载服务器宠物保存数据
        /// </summary>
        /// <param name="data"></param>
        public void LoadPetDataFromServer(JsonData data) {

            CurrentPetList.Clear();

            JsonData uData = data["petData"];
            List<PetSaveData> serverPetList = JsonHelper.JsonToClasses<PetSaveData>(uData["PetData"].ToString());
            if (serverPetList != null)
            {
                // Same resolve, fix and ownership pass as the local load, using
                // data["petData"]["PetData"].
                serverPetList.ForEach(t => { AllPetList[t.PetId].ResolveData(t); });
                foreach (var pet in AllPetList)
                {
                    pet.Value.FixPetLevel();
                    if (pet.Value.CurrentStar >= 1)
                    {
                        CurrentPetList.Add(pet.Value);
                    }
                }
            }
        }

        public void SavePetSlotData(out List<PetSaveData> outSaveData)
        {
            List<PetSaveData> saveList = new List<PetSaveData>();
            // Slots are written in key order 1..Count and empty ones are skipped, so positions
            // compress. Example: {1:null, 2:B} saves as [B] and loads back into slot 1. Keys must
            // run 1..Count, or the indexer throws.
            for (int i = 0; i < CurrentPetSlot.Count; i++)
            {
                if (CurrentPetSlot[i+1] != null)
                {
                    PetSaveData t = CurrentPetSlot[i+1].GetSaveData();
                    saveList.Add(t);
                }
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSlotSaveData", saveList);
            outSaveData = saveList;
        }

        public void SavePetSlotData()
        {
            List<PetSaveData> saveList = new List<PetSaveData>();
            // Same compressed order as the out overload; this version also sends the list to the
            // server.
            for (int i = 0; i < CurrentPetSlot.Count; i++)
            {
                if (CurrentPetSlot[i+1] != null)
                {
                    PetSaveData t = CurrentPetSlot[i+1].GetSaveData();
                    saveList.Add(t);
                }
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSlotSaveData", saveList);
            ServerDataManager.Instance.SaveServerPetSlotData(saveList);
        }

        public void LoadPetSlotSaveData()
        {
            List<PetSaveData> saveData = LocalSaveDataManager.Instance.LoadHeroDataList<PetSaveData>("_PetSlotSaveData");
            // Existing duty flags are reset before the saved slots are applied, so no pet stays
            // marked Assist without a slot.
            foreach (var pet in AllPetList)
            {
                if (pet.Value.CurrentPetState == PetState.Assist)
                {
                    pet.Value.CurrentPetState = PetState.Available;
                }
            }

            if (saveData != null && saveData.Count != 0)
            {
                // The n-th saved record goes into slot n. The dictionary indexer adds any key that
                // is not yet unlocked, so more saved pets than unlocked slots enlarge the slot
                // set.
                for (int i = 1; i <= saveData.Count; i++)
                {
                    PetInfo pet = AllPetList[saveData[i - 1].PetId];
                    pet.CurrentPetState = PetState.Assist;
                    CurrentPetSlot[i] = pet;
                }
            }
        }

        public void LoadPetSlotDataFromServer(JsonData data)
        {
            JsonData uData = data["petData"];
            List<PetSaveData> serverPSList = JsonHelper.JsonToClasses<PetSaveData>(uData["PetSlotData"].ToString());

            // Unlike the local load, an empty or missing server list leaves current slots and duty
            // flags unchanged.
            if (serverPSList != null && serverPSList.Count != 0)
            {
                foreach (var pet in AllPetList)
                {
                    if (pet.Value.CurrentPetState == PetState.Assist)
                    {
                        pet.Value.CurrentPetState = PetState.Available;
                    }
                }

                // The n-th server record goes into slot n, as in the local slot load; slots beyond
                // the list keep their current pets.
                for (int i = 1; i <= serverPSList.Count; i++)
                {
                    PetInfo pet = AllPetList[serverPSList[i - 1].PetId];
                    pet.CurrentPetState = PetState.Assist;
                    CurrentPetSlot[i] = pet;
                }
            }
        }
    }
}
