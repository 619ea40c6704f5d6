/*
 * Keeps the current hero's mail list and handles claiming the rewards attached to mails. The list
 * is rebuilt from server JSON, either from the getMailList reply or from the account manager's
 * TimeRelateEvent, and each rebuild fires RecieveAMail, plus ZeroMail when the list is empty.
 * Claims are sent to the server, and rewards are granted locally only when a reply reports
 * success. Single claims are paired with replies through a FIFO queue. Nothing is handled until
 * InitEventListener has subscribed the handlers.
 */
using System;
using System.Collections.Generic;

using LitJson;
using XLua;

namespace IxdeZo.Data
{
    public class MailData
    {
        public int MailID;

        public string MailTitle;

        public string MailText;

        public string SenderName;

        public string SendTime;

        /// <summary>
        /// Starts as an empty list, so a MailData that is never initialized still has a non-null
        /// reward list.
        /// </summary>
        public List<CommonRewardData> RewardInMailList = new List<CommonRewardData>();

        public MailTag mailTag;

        public bool IsReceived;   //是否被领取

        /// <summary>
        /// Keeps the passed list by reference, replacing the default empty list. IsReceived is left
        /// untouched, so callers set it separately.
        /// </summary>
        public void Initialize(int MailID, string title, string text, string name, string time, List<CommonRewardData> itemList, MailTag mailTag)
        {
            this.MailID = MailID;
            MailTitle = title;
            MailText = text;
            SenderName = name;
            SendTime = time;
            RewardInMailList = itemList;
            this.mailTag = mailTag;
        }
    }

    [Hotfix]
    [LuaCallCSharp]
    public class MailBoxManager : Singleton<MailBoxManager>
    {
        /// <summary>
        /// Rebuilt in place by Clear on every list load, but replaced by a new list object on
        /// reset.
        /// </summary>
        public List<MailData> CurrentMailDataList;

        /// <summary>
        /// The mail of the single claim whose reply is being handled. Pending claims are queued
        /// in send order and taken one per reply.
        /// </summary>
        MailData WaitingMail;

        Queue<MailData> WaitingMailQueue = new Queue<MailData>();

        List<MailData> WaitingMailList;

        public MailData BeingReadingMail;

        /// <summary>
        /// Set true by any non-empty list load or a newMail push. Set false by an empty load or a
        /// reset. Claiming mail does not change it.
        /// </summary>
        public bool IsNewMailInBox;

        public MailBoxManager()
        {
            CurrentMailDataList = new List<MailData>();
            WaitingMailList = new List<MailData>();
            InitClassData();
        }

        public override void InitClassData()
        {
        }

        /// <summary>
        /// The reply comes back through OnServerMessage as a getMailList event, and its emailData
        /// array becomes the new list.
        /// </summary>
        public void AskForServerData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getMailList", data, "getMailList");
        }

        void AskServerToReceiveAMail(MailData thisMail)
        {
            JsonData data = new JsonData();
            data["mailId"] = thisMail.MailID.ToString();
            // The mail is queued before sending, so the reply handler can dequeue it. Pairing
            // works only if replies arrive in the same order as the requests.
            WaitingMailQueue.Enqueue(thisMail);
            MonoSingleton<ServerManager>.Instance.Send("receiveMailReward", data, "receiveMailReward");
        }

        /// <summary>
        /// Only the hero UUID is sent. Which mails get rewards on success is decided locally by
        /// ReceiveAllMails.
        /// </summary>
        void AskServerToReceiveAllMail()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("batchReceive", data, "batchReceive");
        }

        void DealJsonMailList(JsonData dataList)
        {
            // Any parse error in DealJsonArray throws out of this loop. The list then holds only
            // the mails parsed before the bad one, and no event is cast.
            CurrentMailDataList.Clear();

            for (int i = 0; i < dataList.Count; i++)
            {
                DealJsonArray(dataList[i]);
            }

            // RecieveAMail is always cast first, even for an empty list. ZeroMail follows only
            // when the list is empty.
            Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "RecieveAMail");

            IsNewMailInBox = true;
            if (dataList.Count == 0)
            {
                IsNewMailInBox = false;
                Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "ZeroMail");
            }
        }

        /// <summary>
        /// Builds one MailData from a server mail object and appends it to CurrentMailDataList.
        /// MailId, MailTitle, MailText, SenderName, SendTime, IsReceived, Tag and RewardInMailList
        /// are required. ID inside a reward is optional.
        /// </summary>
        void DealJsonArray(JsonData data)
        {
            List<CommonRewardData> newRewardDataList = new List<CommonRewardData>();
            JsonData commonRewardDataList = data["RewardInMailList"];
            for (int i = 0; i < commonRewardDataList.Count; i++)
            {
                JsonData rewardData = commonRewardDataList[i];
                string type = rewardData["Type"].ToString();
                // The server spelling Honor is rewritten to Honour before the name is passed to
                // Enum.Parse.
                if (type == "Honor")
                {
                    type = "Honour";
                }
                // Parsed as a float but truncated by the int cast below, so "2.9" grants 2.
                float value = float.Parse(rewardData["Value"].ToString());
                int ID = 0;
                // JsonData is cast to IDictionary so a missing ID can be tested. When ID is
                // absent, the reward is built with ID 0.
                if (((System.Collections.IDictionary)rewardData).Contains("ID"))
                {
                    ID = int.Parse(rewardData["ID"].ToString());
                }
                if (type == "Honor")
                {
                    type = "Honour";
                }
                // Enum.Parse is case-sensitive and throws on a type name that CommonRewardType
                // does not define.
                CommonRewardData theReward = RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), type), ID, (int)value);
                newRewardDataList.Add(theReward);
            }
            int _MailID = int.Parse(data["MailId"].ToString());
            string _MailTitle = data["MailTitle"].ToString();
            string _MailText = data["MailText"].ToString();
            string _SenderName = data["SenderName"].ToString();
            string _SendTime = data["SendTime"].ToString();
            bool _IsReceived = bool.Parse(data["IsReceived"].ToString());
            MailTag _mailTag = (MailTag)Enum.Parse(typeof(MailTag), data["Tag"].ToString());

            MailData newMailData = new MailData();
            newMailData.Initialize(_MailID, _MailTitle, _MailText, _SenderName, _SendTime, newRewardDataList, _mailTag);
            newMailData.IsReceived = _IsReceived;

            CurrentMailDataList.Add(newMailData);
        }

        /// <summary>
        /// Both handlers are added with +=. Calling this twice would handle each reply and each
        /// time event twice.
        /// </summary>
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            Singleton<AccountManager>.Instance.TimeRelateEvent += DealInitMailList;
        }

        void OnServerMessage(string eventName, JsonData data)
        {
            // Replies with isSuccess false grant nothing; a failed single claim still takes its
            // mail off the queue.
            if (eventName == "getMailList" && (bool)data["isSuccess"])
            {
                DealJsonMailList(data["emailData"]);
            }

            if (eventName == "receiveMailReward")
            {
                // With an empty queue, WaitingMail keeps the mail it last held.
                if (WaitingMailQueue.Count > 0)
                {
                    WaitingMail = WaitingMailQueue.Dequeue();
                }
                if ((bool)data["isSuccess"])
                {
                    ReceiveAMail(WaitingMail);
                }
            }

            if (eventName == "batchReceive" && (bool)data["isSuccess"])
            {
                ReceiveAllMails();
            }
            // A newMail push only raises the flag and notifies NewLogicManager. The list is not
            // reloaded here.
            if (eventName == "newMail" && (bool)data["isSuccess"])
            {
                IsNewMailInBox = true;
                Singleton<NewLogicManager>.Instance.UpdateMailLogicData();
            }
        }

        public void RefreshMailBoxDataList()
        {

        }

        /// <summary>
        /// Changes nothing locally. The reward is granted only when a successful receiveMailReward
        /// reply arrives.
        /// </summary>
        public void TryReceiveAMail(MailData thisMail)
        {
            AskServerToReceiveAMail(thisMail);
        }

        /// <summary>
        /// Shows the popup, grants the rewards and marks the mail received, then casts
        /// RecieveAMail. Purchase and Compensate mails also get their own event, and the Compensate
        /// event carries the mail text. IsReceived is not checked first, so each call grants the
        /// rewards again.
        /// </summary>
        public void ReceiveAMail(MailData thisMail)
        {
            RewardHelper.ShowCommonRewardPopup(thisMail.RewardInMailList);
            RewardHelper.GetReward(thisMail.RewardInMailList);
            RewardHelper.RewardFigureOut("领取邮件", thisMail.RewardInMailList);
            thisMail.IsReceived = true;

            Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "RecieveAMail");
            UnityEngine.Debug.Log(thisMail.mailTag.ToString());
            if (thisMail.mailTag == MailTag.Purchase)
            {
                Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "ReceivePurchaseMail");
            }

            if (thisMail.mailTag == MailTag.Compensate)
            {
                string a = thisMail.MailText;
                Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, null, a, "ReceiveCompensateMail");
            }
        }

        /// <summary>
        /// Scans for an unclaimed Purchase or Compensate mail and stops at the first one found. The
        /// hint message is shown in that case, but the batch request is still sent either way.
        /// </summary>
        public void TryReceiveAllMails()
        {
            bool isTrue = false;
            foreach (var i in CurrentMailDataList)
            {
                if (i.mailTag == MailTag.Purchase || i.mailTag == MailTag.Compensate)
                {
                    if (i.IsReceived == false)
                    {
                        isTrue = true;
                        break;

                    }
                }
            }
            if (isTrue)
            {
                MessageHelper.ShowShortMessage("补偿或购买邮件请手动领取！");
            }
            AskServerToReceiveAllMail();
        }

        public void TryReceiveSomeMails(List<MailData> list)
        {
            WaitingMailList = list;
        }

        /// <summary>
        /// Handles a successful batch reply. Purchase and Compensate mails are skipped entirely.
        /// Each other unclaimed mail's rewards are granted and merged into one list. For example,
        /// two unclaimed mails with one and two rewards give three entries and one popup. If
        /// nothing was granted, no popup or event appears.
        /// </summary>
        public void ReceiveAllMails()
        {
            List<CommonRewardData> theList = new List<CommonRewardData>();
            List<MailData> canGetList = CurrentMailDataList
                .FindAll(t => t.mailTag != MailTag.Purchase && t.mailTag != MailTag.Compensate);
            foreach (var i in canGetList)
            {
                if (i.IsReceived == false)
                {
                    RewardHelper.GetReward(i.RewardInMailList);
                    RewardHelper.RewardFigureOut("领取邮件", i.RewardInMailList);
                    foreach (var j in i.RewardInMailList)
                    {
                        theList.Add(j);
                    }
                }
                // Every eligible mail ends up marked received, including mails already received.
                i.IsReceived = true;
            }
            if (theList.Count > 0)
            {
                RewardHelper.ShowCommonRewardPopup(theList);
                Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "RecieveAMail");
            }
        }

        /// <summary>
        /// Same steps as DealJsonMailList, but it reads emailData from the event data itself and
        /// checks no isSuccess flag.
        /// </summary>
        void DealInitMailList(JsonData data)
        {
            JsonData dataList = data["emailData"];
            CurrentMailDataList.Clear();

            for (int i = 0; i < dataList.Count; i++)
            {
                DealJsonArray(dataList[i]);
            }

            Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "RecieveAMail");

            IsNewMailInBox = true;
            if (dataList.Count == 0)
            {
                IsNewMailInBox = false;
                Singleton<MessageManager>.Instance.CastEvent(MessageType.Data, "ZeroMail");
            }
        }

        /// <summary>
        /// Assigns a new list instead of clearing the old one, so any reference to the old list
        /// still holds the old mails. The claim queue and BeingReadingMail are not reset.
        /// </summary>
        public void ResetMailBoxData()
        {
            CurrentMailDataList = new List<MailData>();
            IsNewMailInBox = false;
        }

        /// <summary>
        /// Linear search that returns the first mail with a matching ID, or null when none matches.
        /// </summary>
        public MailData GetMailDataByID(int ID)
        {
            foreach (var i in CurrentMailDataList)
            {
                if (i.MailID == ID)
                {
                    return i;
                }
            }
            return null;
        }
    }
}
