/*
 * Lets the player open a stack of one item by picking one of up to four rewards and a quantity.
 * OnWindowOpen reads the item and its reward options from the hashtable, fills the matching reward
 * slots and clears the selection. Each slot reports clicks back through ChooseItem, which stores
 * the chosen slot id. The scroll bar maps its 0–1 value onto a count between 1 and the number of
 * that item the current hero holds, kept in curNum. OpenItem then grants curNum copies of the
 * chosen reward, removes that many items, and either closes the window or resets it for another
 * pick.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Data;
using QuasaRo;
using MogoEngine.Events;
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.UI
{
    public class ChooseRewardPopup : MMUIBaseWindow
    {
        /// <summary>
        /// Reward slots keyed 1 to 4. The key is the same id a slot receives in RefreshUI, and the
        /// slot passes it back to ChooseItem.
        /// </summary>
        private Dictionary<int, ChooseRewardItem> ChooseRewardDic = new Dictionary<int, ChooseRewardItem>();

        private GameObject btn_close;
        private GameObject btn_min;
        private GameObject btn_max;

        private GameObject btn_sell;
        private UILabel label_itemName;
        private UILabel sellNum;
        private UILabel label_totalNum;
        private UIScrollBar scrollBar;
        private UISprite barFillSprite;

        private UILabel label_title;

        private GameObject rewardPanel;

        private ChooseRewardItem oneReward1;
        private ChooseRewardItem oneReward2;
        private ChooseRewardItem oneReward3;
        private ChooseRewardItem oneReward4;

        private List<CommonRewardData> rewardList = new List<CommonRewardData>();

        private ItemInfo thisItemInfo;

        /// <summary>
        /// Quantity to open. 0 means no amount has been chosen yet, and OpenItem treats that as a
        /// first, preparatory click.
        /// </summary>
        int curNum;

        /// <summary>
        /// Key of the chosen slot in ChooseRewardDic, or 0 when nothing is chosen.
        /// </summary>
        int curSelect;

        public override void LoadContent()
        {
            label_title = this.gameObject.FindDeepChild<UILabel>("title");
            btn_close = this.gameObject.FindDeepChild("btn_close").gameObject;
            label_itemName = this.gameObject.FindDeepChild<UILabel>("label_itemName");

            var inbg = this.gameObject.FindDeepChild("inBg").gameObject;
            btn_min = inbg.FindDeepChild("btn_min").gameObject;
            btn_max = inbg.FindDeepChild("btn_max").gameObject;
            btn_sell = this.gameObject.FindDeepChild("btn_sell").gameObject;
            sellNum =  inbg.FindDeepChild<UILabel>("sellNum");
            label_totalNum = inbg.FindDeepChild<UILabel>("label_totalNum");
            barFillSprite = inbg.FindDeepChild<UISprite>("fillBar");
            scrollBar = inbg.FindDeepChild<UIScrollBar>("scrollBar");


            oneReward1 = this.gameObject.FindDeepChild<ChooseRewardItem>("oneReward1");
            oneReward2 =  this.gameObject.FindDeepChild<ChooseRewardItem>("oneReward2");
            oneReward3 =  this.gameObject.FindDeepChild<ChooseRewardItem>("oneReward3");
            oneReward4 =  this.gameObject.FindDeepChild<ChooseRewardItem>("oneReward4");
            ChooseRewardDic.Add(1, oneReward1);
            ChooseRewardDic.Add(2, oneReward2);
            ChooseRewardDic.Add(3, oneReward3);
            ChooseRewardDic.Add(4, oneReward4);

            rewardPanel = this.gameObject.FindDeepChild("rewardPanel").gameObject;

        }

        public override void OnInitialize()
        {
            base.OnInitialize();

            // Closing only deactivates this window's GameObject.
            UIEventListener.Get(btn_close).onClick = (go) =>
                {
                    this.gameObject.SetActive(false);
                };
            UIEventListener.Get(btn_min).onClick = (go) =>
                {
                    scrollBar.value = 0;
                };
            UIEventListener.Get(btn_max).onClick = (go) =>
                {
                    scrollBar.value = 1;
                };
            UIEventListener.Get(btn_sell).onClick = OpenItem;
            // Converts the bar position into a count. With 7 items held and the bar at 0.5, 7 ×
            // 0.5 = 3.5 truncates to 3. Any product under 1, including the bar at 0, is raised to
            // 1, so a shown count is never 0 while an item is set.
            scrollBar.onChange.Add(new EventDelegate(() => 
                {
                    barFillSprite.fillAmount = scrollBar.value;

                    if(thisItemInfo != null)
                    {
                        curNum = (int) ((User.Me.CurHero.ItemInfoList[thisItemInfo] * scrollBar.value));
                        if(User.Me.CurHero.ItemInfoList[thisItemInfo] * scrollBar.value < 1)
                        {
                            curNum = 1;
                        }
                        label_totalNum.text = curNum.ToString() + "/" + User.Me.CurHero.ItemInfoList[thisItemInfo].ToString();
                    }
                }));
        }

        public override void OnWindowOpen(System.Collections.Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            // Every slot is hidden and reset first, so slots filled for an earlier, longer reward
            // list do not stay visible.
            foreach(var reward in ChooseRewardDic)
            {
                reward.Value.gameObject.SetActive(false);
            }

            foreach(var reward in ChooseRewardDic)
            {
                reward.Value.ResetUI();
            }


            if (hash.Contains("ItemInfo"))
            {
                thisItemInfo = hash["ItemInfo"] as ItemInfo;
            }

            if (hash.Contains("RewardList"))
            {
                rewardList = hash["RewardList"] as List<CommonRewardData>;

                for (int i = 0; i < rewardList.Count; i++)
                {
                    // Reward i goes to slot key i + 1, so the first reward fills key 1.
                    ChooseRewardDic[i + 1].gameObject.SetActive(true);

                    ChooseRewardDic[i + 1].RefreshUI(i + 1, rewardList[i]);

                    ChooseRewardDic[i + 1].ChooseCallBack = ChooseItem;
                }
            }

            curSelect = 0;

            RefreshUI();

            // Re-enables the grid that holds the reward slots once their visibility has been set
            // for this opening.
            rewardPanel.GetComponent<UIGrid>().enabled = true;

        }

        /// <summary>
        /// Resets every slot's UI, then stores the id the clicked slot reported. OpenItem later
        /// reads that slot's currentReward.
        /// </summary>
        void ChooseItem(int id)
        {
            foreach(var item in ChooseRewardDic)
            {
                item.Value.ResetUI();
            }

            curSelect = id;

        }

        /// <summary>
        /// Puts the quantity back to zero and shows it against the held count, e.g. "0/7". This
        /// reads thisItemInfo, so the hashtable must have supplied an item.
        /// </summary>
        void RefreshUI()
        {
            curNum = 0;
            scrollBar.value = 0;

            label_itemName.text = thisItemInfo.Name;
            label_totalNum.text = curNum.ToString() + "/" + User.Me.CurHero.ItemInfoList[thisItemInfo].ToString();
        }

        void OpenItem(GameObject btn)
        {
            // Nothing happens until a slot has been chosen.
            if(curSelect == 0 || !ChooseRewardDic.ContainsKey(curSelect))
            {
                return;
            }
            // With no quantity chosen yet, the first click only moves the bar to one item's share
            // and returns. With 4 held, that is 1/4 = 0.25, and the bar handler then sets curNum
            // to 4 × 0.25 = 1. A second click opens the items.
            if(curNum == 0)
            {
                curNum = 1;
                scrollBar.value = 1f / User.Me.CurHero.ItemInfoList[thisItemInfo];
                return;
            }

            // The chosen reward is added curNum times, so opening 3 items grants and displays
            // three entries.
            List<CommonRewardData> list = new List<CommonRewardData>();

            for (int i = 0; i < curNum; i++)
            {
                list.Add(ChooseRewardDic[curSelect].currentReward);
            }

            RewardHelper.GetReward(list);

            RewardHelper.ShowCommonRewardPopup(list, 0 , 0);

            // Items are removed only after their rewards were granted and shown.
            User.Me.CurHero.RemoveItem(thisItemInfo, curNum);

            // When none of the item remain, the window hides. Otherwise the selection and quantity
            // are cleared for the next pick.
            if(User.Me.CurHero.ItemInfoList[thisItemInfo] < 1)
            {
                this.gameObject.SetActive(false);
            } else
            {
                curSelect = 0;
                foreach(var item in ChooseRewardDic)
                {
                    item.Value.ResetUI();
                }
                RefreshUI();
            }
        }



    }
}
