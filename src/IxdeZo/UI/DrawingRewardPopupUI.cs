/*
 * Shows the rewards of a genius draw in a popup, one item at a time. OnWindowOpen reads the "Page"
 * key, which holds the name of the button that started the draw, and uses it to pick the
 * single-item or ten-item layout. It then copies GeniusStoreManager.Instance.CurrentRewardList
 * into a queue and starts StartGenerateReward. That coroutine spawns each reward through
 * GenerateReward with a pause between items, and it calls ShowTitle to reveal the quit and retry
 * buttons only once the queue is empty. Tapping the mask shortens the remaining pauses, and retry
 * repeats the same draw through LotteryHelper.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FensaVel.UI;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.UI
{
    public class DrawingRewardPopupUI : MMUIBaseWindow
    {
        private GameObject btn_quit;
        private GameObject btn_retry;
        private GameObject bg_title;
        private GameObject label_tips;
        private Transform rewardPanel;
        private GameObject Mask;

        public AudioClip AC;
        public GameObject GeniusEffect;



        private Queue<IxdeZo.Data.CommonRewardData> rewardQueue;
        private bool isPlayEffectFinish;
        /// <summary>
        /// This is true for single draws, which put their one item at a fixed spot instead of in
        /// the five-column grid.
        /// </summary>
        private bool isOne;
        /// <summary>
        /// This is set only for ten-draws opened with an "Activity" key. It selects the taller
        /// layout and decides whether label_tips shows at the end.
        /// </summary>
        private bool isActivity;

        //每个reward_item的起始坐标和位移距离
        //10连抽
        public float StartX;
        public float StartY;
        public float DistanceX;
        public float DistanceY;

        //道具显示间隔时间
        private float waitingTime;
        //是否跳过显示
        private bool needJump;



        /// <summary>
        /// This relies on the fields that LoadContent fills, so those lookups must already have
        /// run.
        /// </summary>
        public override void OnInitialize()
        {
            base.OnInitialize();
            UIEventListener.Get(btn_quit).onClick = ClosePage;
            UIEventListener.Get(btn_retry).onClick = delegate(GameObject go) { ClickRetryButton(); };
            // The tap only raises needJump. StartGenerateReward checks it before each pause, so
            // items already shown stay put and the rest arrive faster.
            UIEventListener.Get(Mask).onClick = delegate(GameObject go)
            {
                if (!needJump)
                {
                    needJump = true;
                }
            };
        }

        /// <summary>
        /// Each open resets the pause to 0.35 s and hides the buttons and tips until the reveal
        /// ends. If the table has no "Page" key, no coroutine starts and the buttons stay hidden.
        /// </summary>
        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            waitingTime = 0.35f;
            needJump = false;
            btn_quit.gameObject.SetActive(false);
            btn_retry.gameObject.SetActive(false);
            label_tips.SetActive(false);
            if (hash.ContainsKey("Page"))
            {
                string keyType = hash["Page"].ToString();
                // The retry button shows the cost of repeating the draw, looked up by the same
                // button name.
                btn_retry.GetComponent<RetryButtonUI>().RefreshUI(keyType);
                // Only the two ten-draw keys use the grid, and every other key is treated as a
                // single draw.
                if (keyType == "btn_goldTence" || keyType == "btn_silverTence")
                {
                    if (hash.ContainsKey("Activity"))
                        {
                            isActivity = true;
                            // The activity layout grows the background to 600 and lowers the
                            // buttons to -240, which leaves room for the tips label that ShowTitle
                            // shows later.
                            MMUIHelper.FindDeepChild(gameObject, "bg").GetComponent<TweenHeight>().to = 600;
                            rewardPanel.transform.localPosition = new Vector3(0, 20, 0);
                            btn_quit.transform.localPosition = new Vector3(115, -240, 0);
                            btn_retry.transform.localPosition = new Vector3(-115, -240, 0);
                        }
                    else
                    {
                            isActivity = false;
                            rewardPanel.transform.localPosition = new Vector3(0, 0, 0);
                            MMUIHelper.FindDeepChild(gameObject, "bg").GetComponent<TweenHeight>().to = 540;
                            btn_quit.transform.localPosition = new Vector3(115, -214, 0);
                            btn_retry.transform.localPosition = new Vector3(-115, -214, 0);
                    }
                    MMUIHelper.FindDeepChild<UILabel>(btn_retry, "label_des").text = Localization.Get("tryten");
                    isOne = false;
                }
                else
                {
                    // A single draw uses a shorter background of 360, with the buttons at -130.
                    MMUIHelper.FindDeepChild(gameObject, "bg").GetComponent<TweenHeight>().to = 360;
                    btn_quit.transform.localPosition = new Vector3(115, -130, 0);
                    btn_retry.transform.localPosition = new Vector3(-115, -130, 0);
                    MMUIHelper.FindDeepChild<UILabel>(btn_retry, "label_des").text = Localization.Get("tryone"); ;
                    isOne = true;
                    isActivity = false;
                }

                //从回调中获取奖励
                rewardQueue = new Queue<IxdeZo.Data.CommonRewardData>();
                foreach (IxdeZo.Data.CommonRewardData reward in IxdeZo.Data.GeniusStoreManager.Instance.CurrentRewardList)
                {
                    rewardQueue.Enqueue(reward);
                }
                StartCoroutine(StartGenerateReward());


            }
        }


        public override void OnWindowClose(Hashtable hash)
        {
            base.OnWindowClose(hash);
        }

        public void ClosePage(GameObject btn)
        {
            MMUIManager.Instance.CloseWindow("DrawingRewardPopup");
        }

        //绑定组件
        public override void LoadContent()
        {
            // Each field is found by child name, so these names must match the window prefab.
            btn_quit = MMUIHelper.FindDeepChild(gameObject, "btn_quit").gameObject;
            btn_retry = MMUIHelper.FindDeepChild(gameObject, "btn_retry").gameObject;
            bg_title = MMUIHelper.FindDeepChild(gameObject, "title_bg").gameObject;
            rewardPanel = MMUIHelper.FindDeepChild(gameObject, "rewardPanel");
            label_tips = MMUIHelper.FindDeepChild(gameObject, "label_tips").gameObject;
            Mask = MMUIHelper.FindDeepChild(gameObject, "mask").gameObject;
        }

        /// <summary>
        /// This clears items left from an earlier reveal and waits 0.2 s. It then spawns one reward
        /// per step, with positionID counting from 0 for the grid. At the default pause a ten-draw
        /// takes about 0.2 + 10 × 0.35 = 3.7 s before the buttons appear.
        /// </summary>
        public IEnumerator StartGenerateReward()
        {
            MMUIHelper.DestroyAllChildren(rewardPanel);
            int positionID = 0;
            yield return new WaitForSeconds(0.2f);
            while (rewardQueue.Count > 0)
            { 
                IxdeZo.Data.CommonRewardData reward = rewardQueue.Dequeue();
                if (reward.RewardType == IxdeZo.Data.CommonRewardType.Genius)
                {
                    yield return new WaitUntil(() => true);
                }  
               GenerateReward(reward, positionID);
                //手动跳转
                if (needJump)
                {
                    // Once set, the 0.1 s pause holds for the rest of this reveal, and
                    // OnWindowOpen restores 0.35 s on the next open.
                    waitingTime = 0.1f;
                }
                yield return new WaitForSeconds(waitingTime);
                positionID++;
            }
            ShowTitle(isActivity);
        }

        //生成奖励道具
        public void GenerateReward(IxdeZo.Data.CommonRewardData theReward, int i)
        {
            // The prefab is chosen by reward type from this Resources folder. Gold, diamond and
            // honour share the common prefab, and genius fragments and genius both use the genius
            // prefab.
            string path = "NewResource/Prefab/Reward/";
            switch (theReward.RewardType)
            {
                case IxdeZo.Data.CommonRewardType.Gold:
                case IxdeZo.Data.CommonRewardType.Diamond:
                case IxdeZo.Data.CommonRewardType.Honour:
                    path += "common";
                    break;
                case IxdeZo.Data.CommonRewardType.Equip:
                    path += "equip";
                    break;
                case IxdeZo.Data.CommonRewardType.GeniusFrag:
                    path += "genius";
                    break;
                case IxdeZo.Data.CommonRewardType.Genius:
                    path += "genius";
                    isPlayEffectFinish = true;
                    break;
                case IxdeZo.Data.CommonRewardType.Item:
                    path += "item";
                    break;

            }
            //实例化奖励道具
            GameObject reward_item = Instantiate(Resources.Load(path)) as GameObject;
            reward_item.transform.parent = rewardPanel.transform;
            reward_item.transform.localScale = Vector3.one;
            //向Item赋值

            if (theReward.RewardType == IxdeZo.Data.CommonRewardType.Genius)
            {
                //生成特效
                GameObject go = Instantiate(GeniusEffect);
                // A genius item gets GeniusEffect as a child. Its RenderQueueModifier targets the
                // item's UIWidget with type BACK, which ties the effect's draw order to that
                // widget. The item's data goes through RewardGeniusItemUI, and every other type
                // uses IRewardSet.
                go.transform.parent = reward_item.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                go.AddComponent<FensaVel.UI.RenderQueueModifier>();
                go.GetComponent<FensaVel.UI.RenderQueueModifier>().m_target = reward_item.GetComponent<UIWidget>();
                go.GetComponent<FensaVel.UI.RenderQueueModifier>().m_type = RenderQueueModifier.RenderType.BACK;
                reward_item.GetComponent<RewardGeniusItemUI>().SetThisRewardInfo(theReward);
            }
            else
            {
                reward_item.GetComponent<Data.IRewardSet>().SetThisRewardInfo(theReward);
            }

            if (!isOne)
            {
                // For example, i = 7 falls in column 7 % 5 = 2 and row 7 / 5 = 1, so the item goes
                // to (StartX + 2·DistanceX, StartY − DistanceY). Ten items fill two rows of five.
                reward_item.transform.localPosition = new Vector3(StartX + i % 5 * DistanceX, StartY - i / 5 * DistanceY, 0);
            }
            else
            {
                reward_item.transform.localPosition = new Vector3(0, 23, 0);
            }
            
            //添加声音组件
            if (reward_item.GetComponent<AudioSource>() == null)
            {
                reward_item.AddComponent<AudioSource>();
            }
            AudioSource source = reward_item.GetComponent<AudioSource>();
            source.clip = AC;
            source.Play();
        }

        public void ShowTitle(bool isActivity)
        {
            btn_quit.gameObject.SetActive(true);
            btn_retry.gameObject.SetActive(true);
            label_tips.SetActive(isActivity);
        }

        /// <summary>
        /// The popup closes first, and then LotteryHelper receives the retry button. Because that
        /// button is named btn_retry, LotteryHelper keeps the stored DrawKey and repeats the
        /// previous draw type, which reopens this popup if the cost check passes.
        /// </summary>
        public void ClickRetryButton()
        {
            ClosePage(btn_retry);
            LotteryHelper.StartLottery(btn_retry);
        }
    }
}
