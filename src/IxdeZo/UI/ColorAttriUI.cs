/*
 * Shows one attribute line: the UILabel on this object holds the attribute's text and the child
 * "label_bonus" holds its bonus. Awake must have found both before SetAttri or SetDepth is called.
 */
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class ColorAttriUI : MonoBehaviour
    {
        private UILabel attriDes = null;
        private UILabel attriValue = null;

        void Awake()
        {
            attriDes = this.GetComponent<UILabel>();
            attriValue = this.transform.FindChild("label_bonus").GetComponent<UILabel>();
        }

        void Start()
        {

        }

        void Update()
        {

        }

        public void SetAttri(FLAttri attri, float value)
        {
            attriDes.text = AttributeUIUtil.GetFLAttriString(attri);
            // The "0" format rounds to a whole number, so 12.6 shows as "+13".
            attriValue.text = "+" + value.ToString("0");
        }

        public void SetDepth(int depth)
        {
            attriDes.depth = depth;
            attriValue.depth = depth + 2;
        }

    }
}
