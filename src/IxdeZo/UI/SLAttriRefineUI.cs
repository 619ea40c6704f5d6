/*
 * Drives one attribute row of a refine panel: a description label plus a value group that shows
 * the current value, an arrow and the next value. Awake caches the child widgets by name through
 * MMUIHelper.FindDeepChild. SetSLAttri and SetFullAttri therefore rely on Awake having run and on
 * children named label_des, valueGroup, label_curLevel, label_nextLevel and arrow existing.
 */
namespace IxdeZo.UI
{
    using IxdeZo.Data;
    using FensaVel.UI;
    using UnityEngine;

    public class SLAttriRefineUI : MonoBehaviour
    {
        private GameObject arrow;
        private UILabel label_attriDes;
        private UILabel label_curValue;
        private UILabel label_nextValue;
        private GameObject valueGroup;

        private void Awake()
        {
            this.LoadContent();
        }

        private void LoadContent()
        {
            this.valueGroup = MMUIHelper.FindDeepChild(base.gameObject, "valueGroup").gameObject;
            this.label_attriDes = MMUIHelper.FindDeepChild<UILabel>(base.gameObject, "label_des");
            // The value labels and the arrow are searched under valueGroup only, not across the
            // whole row.
            this.label_curValue = MMUIHelper.FindDeepChild<UILabel>(this.valueGroup, "label_curLevel");
            this.label_nextValue = MMUIHelper.FindDeepChild<UILabel>(this.valueGroup, "label_nextLevel");
            this.arrow = MMUIHelper.FindDeepChild(this.valueGroup, "arrow").gameObject;
        }

        public void SetSLAttri(SLAttri slAttri, int curValue, int nextValue)
        {
            this.label_attriDes.text = AttributeUIUtil.GetSLAttriString(slAttri);
            this.label_curValue.text = curValue.ToString();
            this.label_nextValue.text = nextValue.ToString();
            this.arrow.SetActive(true);
            this.label_nextValue.gameObject.SetActive(true);
            // Places the value group just right of the description. A label width of 120 at an
            // x-scale of 0.8 gives x = 96.
            this.valueGroup.transform.localPosition = new Vector3(this.label_attriDes.width * this.label_attriDes.transform.localScale.x, 0f, 0f);
        }

        /// <summary>
        /// Shows the capped state: the arrow and next value are hidden, and valueGroup stays where
        /// it was last placed.
        /// </summary>
        public void SetFullAttri(SLAttri slAttri, int curValue)
        {
            this.label_attriDes.text = AttributeUIUtil.GetSLAttriString(slAttri);
            this.label_curValue.text = curValue.ToString();
            this.arrow.SetActive(false);
            this.label_nextValue.gameObject.SetActive(false);
        }
    }
}
