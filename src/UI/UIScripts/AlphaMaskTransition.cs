/*
 * Builds a black mask on its own UIPanel, parented under "UIRoot" when that object exists, and
 * animates its alpha in Update after SimpleFadeInOut. The fade takes twice the given time and then
 * destroys the GameObject. Without a call to SimpleFadeInOut, the mask stays transparent and is
 * never destroyed.
 */
using UnityEngine;

namespace UI.UIScripts
{
    /// <summary>
    /// 全屏黑色遮罩过渡：Create 在 UIRoot 下建一张遮罩贴图（最上层面板），SimpleFadeInOut 先淡入再淡出，
    /// 结束后自行销毁。用于注销、切换账号时遮住界面的切换。
    /// </summary>
    public class AlphaMaskTransition : MonoBehaviour
    {
        /// <summary>
        /// 遮罩面板的排序，高于所有窗口。
        /// </summary>
        const int MaskSortingOrder = 1000;

        UITexture mask;
        float fadeTime;
        float elapsed;
        bool isFading;

        public static AlphaMaskTransition Create()
        {
            GameObject go = new GameObject("AlphaMaskTransition");
            GameObject uiRoot = GameObject.Find("UIRoot");
            if (uiRoot != null)
            {
                go.transform.SetParent(uiRoot.transform, false);
            }
            UIPanel panel = go.AddComponent<UIPanel>();
            panel.sortingOrder = MaskSortingOrder;
            AlphaMaskTransition transition = go.AddComponent<AlphaMaskTransition>();
            transition.mask = go.AddComponent<UITexture>();
            // Starting fully transparent keeps the mask invisible until a fade begins.
            transition.SetAlpha(0f);
            return transition;
        }

        /// <summary>
        /// 用 time 秒淡入到全黑，再用 time 秒淡出，然后销毁遮罩。
        /// </summary>
        public void SimpleFadeInOut(float time)
        {
            fadeTime = time;
            elapsed = 0f;
            isFading = true;
        }

        void Update()
        {
            if (!isFading)
            {
                return;
            }
            elapsed += Time.deltaTime;
            // With a time of 0 or less, the first Update ends the fade and destroys the object.
            if (elapsed >= fadeTime * 2f)
            {
                isFading = false;
                SetAlpha(0f);
                Destroy(gameObject);
                return;
            }
            // 前半段 0→1，后半段 1→0
            float alpha = elapsed < fadeTime ? elapsed / fadeTime : 2f - elapsed / fadeTime;
            SetAlpha(alpha);
        }

        void SetAlpha(float alpha)
        {
            // Mathf.Clamp01 keeps alpha within 0 to 1 even when a large deltaTime overshoots a
            // half.
            mask.color = new Color(0f, 0f, 0f, Mathf.Clamp01(alpha));
        }
    }
}
