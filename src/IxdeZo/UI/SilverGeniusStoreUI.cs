/*
 * Runs the silver genius store panel. Awake binds both draw buttons, sends their clicks to
 * LotteryHelper.StartLottery, and writes the single and ten-draw prices from CommonData into their
 * labels.
 */
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.UI
{
    public class SilverGeniusStoreUI : MonoBehaviour
    {
        private GameObject btn_silverOnce;
        private GameObject btn_silverTence;
        private UILabel label_silverOnce;
        private UILabel label_silverTence;
        void Awake()
        {
            LoadContent();
            InitUI();
            // The prices are written only here in Awake, so a later change in CommonData does not
            // show until this object is created again.
            label_silverOnce.text = IxdeZo.Data.CommonData.Instance.SilverOncePrice.ToString();
            label_silverTence.text = IxdeZo.Data.CommonData.Instance.SilverTencePrice.ToString();
        }

        void OnEnable()
        {
        }

        void Update()
        { }

        private void LoadContent()
        {
            btn_silverOnce = MMUIHelper.FindDeepChild(gameObject, "btn_silverOnce").gameObject;
            label_silverOnce = MMUIHelper.FindDeepChild<UILabel>(btn_silverOnce, "label_silverOnce");
            btn_silverTence = MMUIHelper.FindDeepChild(gameObject, "btn_silverTence").gameObject;
            label_silverTence = MMUIHelper.FindDeepChild<UILabel>(btn_silverTence, "label_silverTence");
        }

        public void InitUI()
        {
            // As on the gold panel, the names btn_silverOnce and btn_silverTence are the keys
            // LotteryHelper switches on.
            UIEventListener.Get(btn_silverOnce).onClick = LotteryHelper.StartLottery;
            UIEventListener.Get(btn_silverTence).onClick = LotteryHelper.StartLottery;
        }

        public void RefreshUI()
        {
            
        }
    }
}
