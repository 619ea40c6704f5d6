/*
 * Loading screen for the config update check, driven by named events from ConfigUpdateEvent. Awake
 * subscribes and finds widgets, and Start shows the bar at 10% with the text hidden. Each event
 * updates the label and bar. "NoUpdate" and "FinishUpdating" both hand control to GameManager and
 * destroy this window. The bar fill and the glow effect's x position are always set together
 * through SetProgress.
 */
using UnityEngine;
using FensaVel.UI;

using IxdeZo;
using IxdeZo.Data;

public class UpdateConfigWindowUI : MonoBehaviour {
    private UITexture curProgress;

    private UILabel label_configState;

    private Transform loadingBarEffect;
    GameObject progress;
	// Use this for initialization
	void Awake () {
        // The subscription is made before LoadContent, so the handler must not fire before Awake
        // finishes.
        Singleton<ConfigUpdateEvent>.Instance.OnUpdateStateChange += OnConfigStateChange;
        LoadContent();
	}

    void LoadContent()
    {
        curProgress = MMUIHelper.FindDeepChild<UITexture>(gameObject, "curProgress");
        label_configState = MMUIHelper.FindDeepChild<UILabel>(curProgress.gameObject, "progressDes");
        loadingBarEffect = MMUIHelper.FindDeepChild(curProgress.gameObject, "UI_denglu");
        progress = MMUIHelper.FindDeepChild(gameObject, "progress").gameObject;
    }

    void Start()
    {
        label_configState.text = "正在检测配置文件";
		curProgress.fillAmount = 0.1f;
        // This x equals the SetProgress formula at 0.1, since -302 + 604 × 0.1 = -241.6.
        loadingBarEffect.localPosition = new Vector3(-241.6f, 6.5f, 0);
        label_configState.gameObject.SetActive(false);
        progress.SetActive(false);
    }

    /// <summary>
    /// Event names not listed in the switch are ignored.
    /// </summary>
    void OnConfigStateChange( string eName, object value )
    {
        switch ( eName )
        {
            case "StartCheck":
                label_configState.text = "正在检测配置文件";
                break;
            case "NoUpdate":
                label_configState.text = "配置文件已最新";
                SetProgress( 0.95f );
                CompleteUpdate();
                break;
            case "NeedUpdate":
                label_configState.text = "检测到更新，准备下载";
                // The label and progress bar become visible only when an update is needed.
                label_configState.gameObject.SetActive( true );
                progress.SetActive( true );
                break;
            case "Updating":
                // The value must be a boxed float here, because unboxing any other type throws an
                // InvalidCastException.
                label_configState.text = "更新配置文件中 " + string.Format( "{0:0%}", (float)value );
                // Download progress is mapped into the 0.1 to 0.95 range, so 0.5 gives 0.1 + 0.425
                // = 0.525.
                float actProgress = 0.1f + 0.85f * ( (float)value );
                SetProgress( actProgress );
                break;
            case "FinishUpdating":
                label_configState.text = "配置更新完毕";
                CompleteUpdate();
                break;
        }

    }

    void SetProgress( float progress )
    {
        curProgress.fillAmount = progress;
        // The effect travels from x -302 at 0 to x 302 at 1, so 0.525 puts it near 15.1.
        loadingBarEffect.localPosition = new Vector3( -302 + 604 * progress, 6.5f, 0 );
    }

    void CompleteUpdate()
    {
        // GameManager is notified before this window destroys itself, and the destroy happens at
        // the end of the frame.
        MonoSingleton<GameManager>.Instance.AssetBundleUpdateComplete();
        Destroy( gameObject );
    }
}
