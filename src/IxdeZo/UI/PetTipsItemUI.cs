using UnityEngine;
using IxdeZo.Data;
using FensaVel;
using FensaVel.UI;

namespace IxdeZo.UI
{
    /// <summary>
    /// One row of SourceTipsPopup: names where a pet comes from, and its button closes the popup and
    /// goes there (pet draws in the pet window, secret realms in the team window).
    /// </summary>
    public class PetTipsItemUI : MonoBehaviour
    {
        private UILabel label_source;

        private GameObject btn_go;

        private PetSourceType thisSource;

        /// <summary>
        /// The row is set up here rather than in Awake, as it may be cloned from an inactive
        /// template; it shows itself once it has a source.
        /// </summary>
        public void SetThisPetSource(PetSourceType source)
        {
            thisSource = source;
            gameObject.SetActive(true);
            label_source = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_source");
            btn_go = MMUIHelper.FindDeepChild(gameObject, "btn_go").gameObject;
            UIEventListener.Get(btn_go).onClick = GoToSource;

            if (source == PetSourceType.PetDrawing)
            {
                label_source.text = "宠物召唤获得";
            }
            else
            {
                label_source.text = "组队秘境通关获得";
            }
        }

        void GoToSource(GameObject button)
        {
            Singleton<MMUIManager>.Instance.CloseWindow("SourceTipsPopup");
            if (thisSource == PetSourceType.PetDrawing)
            {
                JumpHelper.JumpTo("PetCultivateWindow");
            }
            else
            {
                JumpHelper.JumpTo("TeamWindow");
            }
        }
    }
}
