using System;
using UnityEngine;
using IxdeZo.Data;
using FensaVel.UI;

/// <summary>
/// Spins the wheel image so it stops on the chosen slot's angle window. When the spin ends it shows
/// the tips object, removes the tween and runs the caller's callback.
/// </summary>
public class SceneTurntable : MonoBehaviour
{
    public GameObject background;
    private float[] mArea;
    private TweenRotation mNowTween;
    [SerializeField]
    private GameObject tips;

    // Use this for initialization
    void Start()
    {

    }

    public void ClickUIButton(PlateRewardInfo reward, Action callback)
    {
        // min and max are ints, so the integer overload runs and max is excluded, e.g. Id 1 gives
        // -20 to 19.
        float rd = UnityEngine.Random.Range(reward.min, reward.max);
        Debug.Log(reward.Id);
        Debug.Log(rd);

        TweenRotation tr = background.GetComponent<TweenRotation>();
        // A new tween is added each spin, and its curve is copied from the existing one.
        TweenRotation tweenRotation = background.AddComponent<TweenRotation>();
        tweenRotation.from = new Vector3(0, 0, tr.transform.localEulerAngles.z);
        // -1800 is five full turns in the negative direction, offset by the chosen angle.
        tweenRotation.to = new Vector3(0f, 0f, -1800 + rd);
        tweenRotation.duration = 5;
        tweenRotation.callWhenFinished = "DesTween";
        // DesTween is added before the callback, so tips show before the caller continues.
        tweenRotation.onFinished.Add(new EventDelegate(DesTween));
        tweenRotation.onFinished.Add(new EventDelegate(() =>
        {
            callback();
        }));
        tweenRotation.animationCurve = tr.animationCurve;
        tweenRotation.Play(true);
        mNowTween = tweenRotation;
    }

    void DesTween()
    {
        MMUIHelper.FindDeepChild(gameObject, "tips").gameObject.SetActive(true);
        Destroy(mNowTween);
    }
}
