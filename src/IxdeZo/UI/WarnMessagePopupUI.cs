/*
 * Modal warning popup that shows text from the open hash with one confirm button. The "content"
 * entry is required. An optional "action_confirm" System.Action runs after the popup closes. The
 * button handler is reassigned on every open, so each confirm runs only the latest caller's
 * action.
 */
using UnityEngine;
using System.Collections;
using IxdeZo.UI;
using IxdeZo;
using FensaVel.UI;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class WarnMessagePopupUI : MMUIBaseWindow
    {
        private UILabel content;

        private GameObject btn_confirm;

        static UIEventListener.VoidDelegate cbu;

        public override void LoadContent()
        {
            base.LoadContent();
            content = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_content");
            btn_confirm = MMUIHelper.FindDeepChild(gameObject, "btn_confirm").gameObject;
        }

        public override void OnInitialize()
        {
            base.OnInitialize();
        }

        public override void OnWindowOpen(System.Collections.Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            if (hash.ContainsKey("content"))
            {
                content.text = hash["content"] as string;
            }
            else
            {
                // Returning here skips the button rebinding, so the confirm button keeps the
                // handler from the last open.
                Debug.LogError("不能显示空消息");
                return;
            }

            if (hash.ContainsKey("action_confirm"))
            {
                // The cast yields null when the entry is not a System.Action.
                System.Action confirmAction = (hash["action_confirm"]) as System.Action;

                UIEventListener.Get(btn_confirm).onClick = delegate (GameObject a)
                {
                    // The window is closed before the caller's action runs, so the action can open
                    // another popup without this one still being open.
                    Singleton<MMUIManager>.Instance.CloseWindow("WarnMessagePopup");
                    confirmAction();
                };
            }
            else
            {
                UIEventListener.Get(btn_confirm).onClick = delegate (GameObject a)
                {
                    Singleton<MMUIManager>.Instance.CloseWindow("WarnMessagePopup");
                };
            }

        }
    }
}
