/*
 * Runs the daily task page. It builds the task list from EDTaskManager's sorted daily tasks, shows
 * the total liveness, and gives each chest widget its chest task. Enabling the page rebuilds the
 * list, while data messages only refresh what is already shown. The listener added in Awake is
 * removed in OnDestroy, but it acts only while the page is active.
 */
using System.Collections;
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 每日任务页：任务列表（按可领取、未完成、已领取排序）、当天活跃度与活跃度宝箱。
    /// 显示时任务数据一变就刷新。
    /// </summary>
    public class DailyTaskPageUI : MonoBehaviour
    {
        private LoopScrollView taskList;
        private UILabel label_liveness;
        private ChestItemUI[] chests;

        void Awake()
        {
            taskList = MMUIHelper.FindDeepChild<LoopScrollView>(gameObject, "taskList");
            label_liveness = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_liveness");
            // Passing true includes inactive chests, so hidden chests still get their task data.
            chests = GetComponentsInChildren<ChestItemUI>(true);
            Singleton<MessageManager>.Instance.AddListener(EventHandler, "Data");
        }

        void OnEnable()
        {
            RefreshDailyTask();
        }

        void OnDestroy()
        {
            Singleton<MessageManager>.Instance.RemoveListener(EventHandler, "Data");
        }

        void EventHandler(string key, Hashtable hash)
        {
            // Only these three keys, and only while the page is visible, trigger a redraw. The
            // list is not rebuilt, so row order stays as it was until the page is next enabled.
            if (gameObject.activeInHierarchy && (key == "ReceiveTask" || key == "SetTaskValue" || key == "vipValue"))
            {
                RefreshUI();
            }
        }

        /// <summary>
        /// 按当前排序重建任务列表
        /// </summary>
        public void RefreshDailyTask()
        {
            if (taskList != null)
            {
                List<LoopItemData> dataList = new List<LoopItemData>();
                foreach (DailyTaskInfo task in Singleton<EDTaskManager>.Instance.CurrentSortedDailyTaskList)
                {
                    dataList.Add(new DailyTaskItem.TaskItemData(task));
                }
                taskList.InitOrReset(dataList, delegate(GameObject item, int index)
                {
                    // The binder reads the captured dataList by index and hands that task to the
                    // row object given for it.
                    item.GetComponent<DailyTaskItem>().SetThisDailyTaskInfo(((DailyTaskItem.TaskItemData)dataList[index]).DailyTaskData);
                }, null);
            }
            RefreshUI();
        }

        /// <summary>
        /// 刷新活跃度、宝箱与已显示的行（不重建列表）
        /// </summary>
        public void RefreshUI()
        {
            List<ChestTaskInfo> chestTasks = Singleton<EDTaskManager>.Instance.CurrentChestTaskList;
            if (label_liveness != null)
            {
                label_liveness.text = Singleton<EDTaskManager>.Instance.TotalLiveness.ToString();
            }
            // Chests and chest tasks are paired by position. When one side has more entries, the
            // extras are left untouched.
            for (int i = 0; i < chests.Length && i < chestTasks.Count; i++)
            {
                chests[i].SetTaskInfo(chestTasks[i]);
            }
            // Without true, only active rows are found, so only the rows currently shown are
            // refreshed.
            foreach (DailyTaskItem item in GetComponentsInChildren<DailyTaskItem>())
            {
                item.RefreshUI();
            }
        }
    }
}
