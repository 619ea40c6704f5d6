/*
 * Shows one genius slot either as an unlocked genius with name, level and icon, or as locked.
 * Awake caches the child objects by name, so both Initialize methods work only after Awake has
 * run.
 */
using UnityEngine;
using FensaVel.UI;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    public class GeniusBlockUI: MonoBehaviour
    {
        GameObject nameLabel;
        GameObject lvLabel;

        GameObject tLock;
        GameObject tK;

        GameObject geniusIcon;

        void Awake()
        {
            nameLabel = MMUIHelper.FindDeepChild(gameObject, "nameLabel").gameObject;
            lvLabel = MMUIHelper.FindDeepChild(gameObject, "lvlLabel").gameObject;

            tLock = MMUIHelper.FindDeepChild(gameObject, "tLock").gameObject;
            tK = MMUIHelper.FindDeepChild(gameObject, "tK").gameObject;

            geniusIcon = MMUIHelper.FindDeepChild(gameObject, "tIcon").gameObject;
        }
        public void InitializeGeniusBlock(GeniusInfo inGen)
        {
            tK.SetActive(true);
            tLock.SetActive(false);

            nameLabel.SetActive(true);
            lvLabel.SetActive(true);

            nameLabel.GetComponent<UILabel>().text = inGen.Name;
            lvLabel.GetComponent<UILabel>().text = inGen.CurrentLevel.ToString() + "阶";

            // The sprite name is tf_ followed by the genius Id, so Id 12 uses tf_12; the lock
            // state leaves the icon unchanged.
            geniusIcon.GetComponent<UISprite>().spriteName = "tf_" + inGen.Id.ToString();
        }
        public void InitializeLockBlock()
        {
            tK.SetActive(false);
            tLock.SetActive(true);

            nameLabel.SetActive(false);
            lvLabel.SetActive(false);
        }
    }
}
