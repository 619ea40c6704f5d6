/*
 * Tracks forced-guide progress for the current hero and the set of unlocked modules. InitLocalData
 * builds the unlock table from LocalData, and every "StageClear" message re-evaluates that table
 * and tries to finish the Welcome guide. Progress is written by Save to both local and server
 * storage in one list. Local and server loads both go through ApplySaveData, which first rebuilds
 * the new-hero state and then overlays the saved flags. The unlock check compares each row's
 * UnlockStage with PassedStage, which is the larger of current-hero progress and the statistics
 * record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using LitJson;
using UnityEngine;
using XLua;

namespace FensaVel.Guider
{
    /// <summary>
    /// 一个强制引导（FO）的进度。
    /// </summary>
    public class FOGuider
    {
        /// <summary>
        /// After InitNewHeroData there is exactly one entry per GuiderTag member, so lookups by Tag
        /// find at most one.
        /// </summary>
        public GuiderTag Tag;
        public bool IsFinished;
    }

    /// <summary>
    /// 新手引导与模块解锁：引导进度按英雄保存（本地 "_GuiderData"，服务器 "guiderData"）；
    /// 模块在通过解锁关卡后开放（UnlockedModuleList），关卡推进时重新计算。
    /// 欢迎引导带新英雄打第一关，第一次通关即完成；完成后登录时才弹公告、处理购买邮件。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class GuiderManager : Singleton<GuiderManager>
    {
        /// <summary>
        /// Key handed to LocalSaveDataManager for both SaveHeroData and LoadHeroDataList.
        /// </summary>
        const string SaveKey = "_GuiderData";

        /// <summary>
        /// Rebuilt from the GuiderTag values by InitNewHeroData; FinishGuider and ApplySaveData
        /// locate entries by Tag.
        /// </summary>
        public List<FOGuider> FOGuiderList = new List<FOGuider>();

        /// <summary>
        /// 引导遮罩面板，显示引导时存在，窗口的排序要高过它（MMUIManager.GetMaxUISortOrder）。
        /// 引导的界面不在这份代码里，这里没有引导显示时为 null。
        /// </summary>
        public GameObject GuiderPanel;

        /// <summary>
        /// Holds no duplicates, because RefreshUnlockedModules adds a module only when it is not
        /// already present.
        /// </summary>
        public List<ModuleEnum> UnlockedModuleList = new List<ModuleEnum>();

        /// <summary>
        /// Keyed by the parsed module enum, so a module has at most one row here.
        /// </summary>
        public Dictionary<ModuleEnum, ModuleUnlockData> AllModuleUnlockData = new Dictionary<ModuleEnum, ModuleUnlockData>();

        /// <summary>
        /// 读模块解锁表，只在启动时调用一次。
        /// </summary>
        public override void InitLocalData()
        {
            AllModuleUnlockData.Clear();
            foreach (ModuleUnlockData data in MonoSingleton<LocalData>.Instance.ModuleUnlockDataList)
            {
                // Enum.Parse throws if Module is not a ModuleEnum member name. If two rows name
                // the same module, the later row overwrites the earlier one.
                AllModuleUnlockData[(ModuleEnum)Enum.Parse(typeof(ModuleEnum), data.Module)] = data;
            }
        }

        public override void InitEventListener()
        {
            // Subscribes to the whole "Stage" channel, and the handler filters by key.
            Singleton<MessageManager>.Instance.AddListener(StageEventHandler, "Stage");
        }

        void StageEventHandler(string key, Hashtable hash)
        {
            if (key == "StageClear")
            {
                // Passes notify true because this is live progress, so newly opened modules raise
                // their event.
                RefreshUnlockedModules(true);
                // FinishGuider returns early once Welcome is finished, so later clears neither
                // change nor save anything.
                FinishGuider(GuiderTag.Welcome);
            }
        }

        /// <summary>
        /// 新英雄：所有引导未完成。
        /// </summary>
        public override void InitNewHeroData()
        {
            FOGuiderList.Clear();
            foreach (GuiderTag tag in Enum.GetValues(typeof(GuiderTag)))
            {
                FOGuiderList.Add(new FOGuider { Tag = tag, IsFinished = false });
            }
            // Passes notify false. Modules whose UnlockStage is no longer reached are removed here
            // as well.
            RefreshUnlockedModules(false);
        }

        /// <summary>
        /// 完成一个引导并保存；已完成的不再保存。
        /// </summary>
        public void FinishGuider(GuiderTag tag)
        {
            // Find returns null if the list has not been built yet.
            FOGuider guider = FOGuiderList.Find(t => t.Tag == tag);
            if (guider == null || guider.IsFinished)
            {
                return;
            }
            guider.IsFinished = true;
            // Saves the whole list, not just this entry.
            Save();
        }

        /// <summary>
        /// 已通过的最高关：当前进度与统计里的历史最高取大（转生后当前进度会回退）。
        /// </summary>
        int PassedStage
        {
            get
            {
                int passed = 0;
                // Without a current hero, only the statistics value counts.
                if (User.Me != null && User.Me.CurHero != null)
                {
                    // CurMaxStage 是正在打的关，通过的是它前一关。
                    passed = (int)User.Me.CurHero.CurMaxStage - 1;
                }
                // Example: with CurMaxStage 12 and statistics MaxStage 30, the values are 11 and
                // 29, so the result is 29. When both are 0, the result is -1.
                int statistics = (int)Singleton<GameStatisticsData>.Instance.MaxStage - 1;
                return Math.Max(passed, statistics);
            }
        }

        /// <summary>
        /// 通过解锁关卡（关数 ≥ UnlockStage）的模块开放。notify：关卡推进中新开放的模块发 "Data" 事件
        /// "ModuleUnlock"（红点随之刷新）；读档时不发，其他模块的数据可能还没读入。
        /// </summary>
        void RefreshUnlockedModules(bool notify)
        {
            int passed = PassedStage;
            foreach (KeyValuePair<ModuleEnum, ModuleUnlockData> item in AllModuleUnlockData)
            {
                // Example: with UnlockStage 10, passed 10 unlocks the module and passed 9 keeps it
                // locked.
                bool unlocked = passed >= item.Value.UnlockStage;
                if (unlocked && !UnlockedModuleList.Contains(item.Key))
                {
                    UnlockedModuleList.Add(item.Key);
                    if (notify)
                    {
                        // Fires only for modules added in this call; modules that were already
                        // unlocked stay silent.
                        Singleton<MessageManager>.Instance.CastEvent("Data", null, item.Key, "ModuleUnlock");
                    }
                }
                else if (!unlocked && UnlockedModuleList.Contains(item.Key))
                {
                    // Re-locking a module sends no event.
                    UnlockedModuleList.Remove(item.Key);
                }
            }
        }

        List<GuiderSaveData> GetSaveData()
        {
            List<GuiderSaveData> list = new List<GuiderSaveData>();
            foreach (FOGuider guider in FOGuiderList)
            {
                // Tags are stored by enum name, so a renamed member loses its saved flag on load
                // because ApplySaveData skips unknown names.
                list.Add(new GuiderSaveData { Tag = guider.Tag.ToString(), IsFinished = guider.IsFinished });
            }
            return list;
        }

        /// <summary>
        /// 存档里没有的引导（新加的）按未完成补上，不认识的标记丢弃。
        /// </summary>
        void ApplySaveData(List<GuiderSaveData> list)
        {
            // Because the state is reset first, a null or empty list leaves every guide unfinished
            // and the unlocks recomputed.
            InitNewHeroData();
            if (list == null)
            {
                return;
            }
            foreach (GuiderSaveData data in list)
            {
                // A null Tag is replaced with an empty string because Enum.IsDefined throws on
                // null.
                if (!Enum.IsDefined(typeof(GuiderTag), data.Tag ?? string.Empty))
                {
                    continue;
                }
                GuiderTag tag = (GuiderTag)Enum.Parse(typeof(GuiderTag), data.Tag);
                // Find cannot return null here, since InitNewHeroData added every defined tag. If
                // the save has duplicate entries, the last one wins.
                FOGuiderList.Find(t => t.Tag == tag).IsFinished = data.IsFinished;
            }
        }

        public void Save()
        {
            List<GuiderSaveData> list = GetSaveData();
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData(SaveKey, list);
            // The same list object goes to the server as well.
            Singleton<ServerDataManager>.Instance.SaveGuiderData(list);
        }

        public void Load()
        {
            // A null result (for example, nothing saved) is handled by ApplySaveData as a new
            // hero.
            ApplySaveData(SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<GuiderSaveData>(SaveKey));
        }

        /// <summary>
        /// 从服务器恢复（recoveryData.guiderData.GuiderData，JSON 文本）；没有这一段时按新英雄处理。
        /// </summary>
        public void LoadGuiderServerData(JsonData data)
        {
            List<GuiderSaveData> list = null;
            // Both levels are checked before indexing, so a partial server record falls through
            // with list still null.
            if (data.Contains("guiderData") && data["guiderData"].Contains("GuiderData"))
            {
                // The nested JSON node is turned back into text and parsed into GuiderSaveData
                // objects.
                list = JsonHelper.JsonToClasses<GuiderSaveData>(data["guiderData"]["GuiderData"].ToString());
            }
            ApplySaveData(list);
        }
    }
}
