/*
 * Drives the client side of PvP invasions: it asks the server for an opponent, starts invading or
 * defending fights through StageShell, uploads each fight's outcome and shows the result popup.
 * Server replies arrive through OnServerMessage, which routes each event name to a Deal method
 * that fills hero info, the player's score fields or WaitingResultInfo. Two flags gate the flow:
 * IsNewRequireAble blocks new opponent requests and IsNewDefenseAble blocks incoming defenses, and
 * result uploads or ResetInvadeData reopen them. A fight ends with FightWin, FightLose, DefenseWin
 * or DefenseLose, which upload the outcome and set CurState back to free.
 */
using UnityEngine;

using LitJson;

using FensaVel.UI;

using IxdeZo.Data;
using IxdeZo.Stage;
using IxdeZo.Utils;
namespace IxdeZo.Data
{
    [XLua.Hotfix]
    [XLua.LuaCallCSharp]
    public class InvadeDataManager: Singleton<InvadeDataManager>
    {
        /// <summary>
        /// free means no invasion fight is running; StartInvadePVP and StartDefendPVP set invading
        /// and defending, and UploadInvadeResult returns to free.
        /// </summary>
        public enum InvadeState
        {
            free,
            invading,
            defending
        }

        public InvadeHeroInfo CurInvadeHeroInfo;//当前被侵略目标
        public InvadeHeroInfo CurInvaderHeroInfo;//当前侵略发起者
        public bool IsNewRequireAble; //时限问题 一次只允许一个请求
        public bool IsNewDefenseAble; //时限问题 一次只允许一个防守

        public InvadeState CurState;

        //当前战斗结果
        public InvadeResultInfo WaitingResultInfo;

        /// <summary>
        /// Both flags start open so the first opponent request and the first incoming defense are
        /// accepted.
        /// </summary>
        public InvadeDataManager()
        {
            IsNewRequireAble = true;
            IsNewDefenseAble = true;
        }

        /// <summary>
        /// Hooks three event sources: server messages, the account's time-related event that
        /// carries the initial invasion stats, and UI window events.
        /// </summary>
        public override void InitEventListener()
        {

            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            Singleton<AccountManager>.Instance.TimeRelateEvent += InitInvadeInfo;
            Singleton<MMUIManager>.Instance.UIWindowEvent += ListenUIEvent;
        }

        /// <summary>
        /// Opening InvadeInfoPopup closes IsNewRequireAble, so AskServerForAnInvade ignores calls
        /// until an invading result upload or ResetInvadeData reopens it; listeners are then told
        /// to refresh the popup.
        /// </summary>
        void ListenUIEvent(string eventName, MMUIWindowInfo window)
        {
            if (eventName == "OpenPage" && window.WindowKeyName == "InvadeInfoPopup")
            {
                IsNewRequireAble = false;
                Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshInvadePopup");
            }
        }
        /// <summary>
        /// Event names are tested one after another rather than as a switch; the handled ones are
        /// getInvadeInfo, getAnInvade, invadeResult and invaded.
        /// </summary>
        void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "getInvadeInfo")
            {
                if ((bool)data["isSuccess"])
                {
                    this.DealInvadeInfoJson(data["invadeInfo"]);
                }
            }
            if (eventName == "getAnInvade")
            {
                if ((bool)data["isSuccess"])
                {
                    this.DealCurInvadeHeroInfoJson(data["invader"]);
                }
                else
                {
                    // A failed opponent request with error code 2 or 3 still answers StageShell
                    // with an unsuccessful ghost response carrying no name or data; any other code
                    // sends nothing to StageShell.
                    int errorCode = int.Parse(data["errorCode"].ToString());
                    if (errorCode == 2)
                    {
                        GetGhostResponse ghostData = new GetGhostResponse(false, null, null);
                        StageShell.Instance.OnGetGhostResponse(ghostData);
                    }
                    else if (errorCode == 3)
                    {
                        GetGhostResponse ghostData = new GetGhostResponse(false, null, null);
                        StageShell.Instance.OnGetGhostResponse(ghostData);
                    }
                }
            }
            if (eventName == "invadePlayer")
            {
            }
            if (eventName == "invadeResult")
            {
                if ((bool)data["isSuccess"])
                {
                    // A successful result first asks for fresh score totals, whose getInvadeInfo
                    // reply later updates CurHero, then stores the result and opens the popup.
                    this.RefreshInvadeInfo();
                    this.DealInvadeResultJson(data);
                }
            }
            if (eventName == "invaded")
            {
                // A pushed invasion from another player has no isSuccess check; the payload itself
                // is the attacker's hero data.
                this.DealCurInvaderInfoJson(data);
            }
        }

        /// <summary>
        /// 向服务器询问侵略信息
        /// </summary>
        void RefreshInvadeInfo()
        {
            // The reply comes back as the getInvadeInfo server event and is applied by
            // DealInvadeInfoJson.
            JsonData eData = new JsonData();
            eData["HeroUUID"] = User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("getInvadeInfo", eData, "getInvadeInfo");
        }

        /// <summary>
        /// 向服务器询求一个侵略目标
        /// </summary>
        public void AskServerForAnInvade()
        {
            // Ignored while requests are closed; a successful getAnInvade reply goes to
            // DealCurInvadeHeroInfoJson.
            if(!IsNewRequireAble)
            {
                return;
            }
            JsonData eData = new JsonData();
            eData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getAnInvade", eData);
        }

        /// <summary>
        /// 发起侵略请求
        /// </summary>
        public void AskServerToInvadeAPlayer()
        {
            JsonData eData = new JsonData();
            eData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            // Needs CurInvadeHeroInfo from an earlier successful getAnInvade reply.
            eData["TargetUUID"] = CurInvadeHeroInfo.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("invadePlayer", eData);
            // The fight starts right after sending, without waiting for a server reply.
            this.StartInvadePVP();
        }
        /// <summary>
        /// 上传侵略战斗结果
        /// </summary>
        void UploadInvadeResult(int fightType , bool amIwin)
        {
            // fightType 0 is an invasion this player started and 1 is a defense; PassiveUUID is
            // always the other side's hero.
            JsonData eData = new JsonData();
            eData["ActiveUUID"] = User.Me.CurHero.HeroUUID;
            if (amIwin)
            {
                eData["InvadeResult"] = true;
            }
            else
            {
                eData["InvadeResult"] = false;
            }
            if (fightType == 0)
            {
                eData["IsInvaded"] = false;
                // The target's UUID is read before ResetInvadeState(false) sets CurInvadeHeroInfo
                // to null; the defense branch keeps the same order for the invader.
                eData["PassiveUUID"] = CurInvadeHeroInfo.HeroUUID;
                ResetInvadeState(false);
                IsNewDefenseAble = true;
            }
            else if (fightType == 1)
            {
                eData["IsInvaded"] = true;
                eData["PassiveUUID"] = CurInvaderHeroInfo.HeroUUID;
                ResetInvadeState(true);
            }
            // State returns to free before sending, so the local fight counts as over regardless
            // of the server's answer.
            CurState = InvadeState.free;
            MonoSingleton<ServerManager>.Instance.Send("invadeResult", eData, "invadeResult");
        }
        /// <summary>
        /// Applies the invasion stats nested under invadeInfo in the account's time-related
        /// payload; DealInvadeInfoJson applies the same three fields when they arrive unwrapped.
        /// </summary>
        void InitInvadeInfo(JsonData data)
        {
            //战斗积分 胜场 负场
            JsonData tmp = data["invadeInfo"];
            int newBonusScore = int.Parse(tmp["BonusScore"].ToString());
            int newWinCount = int.Parse(tmp["WinCount"].ToString());
            int newLoseCount = int.Parse(tmp["LoseCount"].ToString());
            User.Me.CurHero.BonusScore = newBonusScore;
            User.Me.CurHero.WinCount = newWinCount;
            User.Me.CurHero.LoseCount = newLoseCount;
        }
        void DealInvadeInfoJson(JsonData data)
        {
            //战斗积分 胜场 负场
            int newBonusScore = int.Parse(data["BonusScore"].ToString());
            int newWinCount = int.Parse(data["WinCount"].ToString());
            int newLoseCount = int.Parse(data["LoseCount"].ToString());

            User.Me.CurHero.BonusScore = newBonusScore;
            User.Me.CurHero.WinCount = newWinCount;
            User.Me.CurHero.LoseCount = newLoseCount;
        }

        /// <summary>
        /// Looks up the hero template for the opponent's HeroType, wraps a copy in InvadeHeroInfo
        /// and fills it from the server data, then hands StageShell a successful ghost response
        /// built from it.
        /// </summary>
        void DealCurInvadeHeroInfoJson(JsonData heroJsonData)
        {
            HeroType _HeroType = (HeroType)System.Enum.Parse(typeof(HeroType), heroJsonData["HeroType"].ToString());

            this.CurInvadeHeroInfo = new InvadeHeroInfo(Singleton<HeroManager>.Instance.HeroTypeDic[_HeroType].GetCopy());
            this.CurInvadeHeroInfo.RefreshPVPData(heroJsonData);
            //真格 请求了服务器给的Ghost数据
            GetGhostResponse ghostData = new GetGhostResponse(
                        true,
                        CurInvadeHeroInfo.UserHeroName,
                        new RoleData(CurInvadeHeroInfo)
                        );
            StageShell.Instance.OnGetGhostResponse(ghostData);
        }
        void DealCurInvaderInfoJson(JsonData heroJsonData)
        {
            // An invasion arriving while IsNewDefenseAble is closed, for example during this
            // player's own invading fight, is dropped.
            if(!IsNewDefenseAble)
            {
                return;
            }

            HeroType _HeroType = (HeroType)System.Enum.Parse(typeof(HeroType), heroJsonData["HeroType"].ToString());

            this.CurInvaderHeroInfo = new InvadeHeroInfo(Singleton<HeroManager>.Instance.HeroTypeDic[_HeroType].GetCopy());
            this.CurInvaderHeroInfo.RefreshPVPData(heroJsonData);
            // Closed before the defense starts so a second push cannot replace CurInvaderHeroInfo
            // during the fight.
            this.IsNewDefenseAble = false;
            this.StartDefendPVP();
        }
        void DealInvadeResultJson(JsonData data)
        {
            // isDefend and isWin are cast directly and the three scores parsed from text, so each
            // key must be present.
            bool isDefend = (bool)data["isDefend"];
            bool isWin = (bool)data["isWin"];
            int myScore = int.Parse(data["myScore"].ToString());
            int deltaScore = int.Parse(data["deltaScore"].ToString());
            int enemyScore = int.Parse(data["enemyScore"].ToString());

            // A new InvadeResultInfo replaces the previous one before the popup opens.
            WaitingResultInfo = new InvadeResultInfo();
            WaitingResultInfo.Init(isDefend, isWin, myScore, deltaScore, enemyScore);
            this.ShowResultPopup();
        }
        //弹战斗结果窗口
        void ShowResultPopup()
        {
            Singleton<MMUIManager>.Instance.OpenWindow("InvadeResultPopup");
        }
        /// <summary>
        /// 开始侵略战斗
        /// </summary>
        void StartInvadePVP()
        {
            IsNewRequireAble = false; //用了就废了
            IsNewDefenseAble = false; //发起侵略就不能防守
            StageShell.Instance.StartFightGhostEnemey();
            CurState = InvadeState.invading;
        }
        /// <summary>
        /// 开始防守PVP
        /// </summary>
        void StartDefendPVP()
        {
            IsNewDefenseAble = false;
            // If StageShell refuses the defense, the method returns with IsNewDefenseAble still
            // false and CurState unchanged, so later invasions are dropped until an invading
            // result upload or ResetInvadeData reopens the flag.
            if(! StageShell.Instance.CanBeInvaded())
            {
                return;
            }
            StageShell.Instance.StartDefendGhostEnemey();
            CurState = InvadeState.defending;
        }
        /// <summary>
        /// true clears the defense side (invader info and defense flag); false clears the invading
        /// side (target info and request flag).
        /// </summary>
        void ResetInvadeState(bool isdefend)
        {
            if (isdefend)
            {
                IsNewDefenseAble = true;
                CurInvaderHeroInfo = null;
            }
            else
            {
                IsNewRequireAble = true;
                CurInvadeHeroInfo = null;
            }
        }
        /// <summary>
        /// 侵略胜利事件
        /// </summary>
        public void FightWin()
        {
            UploadInvadeResult(0, true);
        }
        /// <summary>
        /// 侵略失败事件
        /// </summary>
        public void FightLose()
        {
            UploadInvadeResult(0, false);
        }
        /// <summary>
        /// 防守胜利事件
        /// </summary>
        public void DefenseWin()
        {
            UploadInvadeResult(1, true);
        }
        /// <summary>
        /// 防守失败事件
        /// </summary>
        public void DefenseLose()
        {
            UploadInvadeResult(1, false);
        }

        /// <summary>
        /// Reopens both flags and returns to free, but leaves the hero infos and WaitingResultInfo
        /// as they are.
        /// </summary>
        public void ResetInvadeData()
        {
            IsNewRequireAble = true;
            IsNewDefenseAble = true;
            CurState = InvadeState.free;
        }
    }
}
