/*
 * Drives one pet slot in the player info popup. Refresh shows the pet's icon and level, or hides
 * them for an empty slot, and ChooseThis switches the highlight on or off. Both look up the child
 * widgets by name the first time they are used.
 */
using UnityEngine;
using FensaVel.UI;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 玩家信息弹窗里的宠物头像（Pet1..Pet3）：显示出战宠物的头像和等级，选中时亮起 "choose"。
    /// 子物体按名字查找："petIcon"、"label_level"、"choose"。
    /// </summary>
    public class AccountPetHeadHelper : MonoBehaviour
    {
        /// <summary>
        /// 当前显示的宠物，空槽位为 null（点击空槽位不做任何事）。
        /// </summary>
        public PetInfo thisPet;

        UISprite petIcon;
        UILabel label_level;
        GameObject choose;

        /// <summary>
        /// The lookup runs once and checks only petIcon; Refresh assumes that petIcon and
        /// label_level exist.
        /// </summary>
        void FindChildren()
        {
            if (petIcon == null)
            {
                petIcon = gameObject.FindDeepChild<UISprite>("petIcon");
                label_level = gameObject.FindDeepChild<UILabel>("label_level");
                Transform chooseTrans = gameObject.FindDeepChild("choose");
                choose = chooseTrans == null ? null : chooseTrans.gameObject;
            }
        }

        /// <summary>
        /// 传入 null 时清空槽位并取消选中。
        /// </summary>
        public void Refresh(PetInfo pet)
        {
            FindChildren();
            thisPet = pet;
            petIcon.gameObject.SetActive(pet != null);
            label_level.gameObject.SetActive(pet != null);
            if (pet == null)
            {
                ChooseThis(false);
                return;
            }
            // Example: PetID 12 at level 7 shows sprite "pet_head_12" and the label "Lv.7".
            petIcon.spriteName = "pet_head_" + pet.PetID.ToString();
            label_level.text = "Lv." + pet.CurrentLevel.ToString();
        }

        public void ChooseThis(bool isChoose)
        {
            FindChildren();
            if (choose != null)
            {
                // An empty slot never shows the highlight, even when isChoose is true.
                choose.SetActive(isChoose && thisPet != null);
            }
        }
    }
}
