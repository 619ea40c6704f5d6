/*
 * Runs the gold genius store panel. Awake binds the single and ten-draw buttons, shows the
 * ten-draw price from CommonData, and sends both clicks to LotteryHelper.StartLottery.
 */
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.UI
{
    public class GoldGeniusStoreUI :MonoBehaviour
    {
        private GameObject btn_goldOnce;
        private GameObject btn_goldTence;
        private UILabel label_goldTence;

        void Awake()
        {
            LoadContent();
            InitUI();
        }

        void Update()
        { }

        private void LoadContent()
        {
            btn_goldOnce = MMUIHelper.FindDeepChild(gameObject, "btn_goldOnce").gameObject;
            btn_goldTence = MMUIHelper.FindDeepChild(gameObject, "btn_goldTence").gameObject;
            label_goldTence = MMUIHelper.FindDeepChild<UILabel>(btn_goldTence, "label_goldTence");
        }

        public void InitUI()
        {
            label_goldTence.text = IxdeZo.Data.CommonData.Instance.GoldTencePrice.ToString();
            // LotteryHelper uses the clicked object's name as the draw key, so these objects must
            // stay named btn_goldOnce and btn_goldTence.
            UIEventListener.Get(btn_goldOnce).onClick = LotteryHelper.StartLottery;
            UIEventListener.Get(btn_goldTence).onClick = LotteryHelper.StartLottery;
        }

        public void RefreshUI()
        {
            
        }
    }
}
