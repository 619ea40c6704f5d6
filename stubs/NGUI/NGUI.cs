// Stand-in for NGUI (the UI toolkit; global namespace): widgets as data holders (label text,
// sprite names, fill amounts, sizes), clicks through UIEventListener/UIButton (the Player's tap
// sends OnClick), EventDelegate lists, inputs and scroll bars that run their handlers,
// Localization from <DataFolder>/Resources/Localization.txt, and BetterList.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback call) { callback = call; }

    /// <summary>Runs every delegate of the list (a snapshot, so handlers may change the list).</summary>
    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list?.ToArray() ?? new EventDelegate[0])
        {
            d.callback?.Invoke();
        }
    }
}

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UIBasicSprite : UIWidget
{
    [SerializeField] private float mFillAmount = 1f;
    [SerializeField] internal bool fillAmountSet;

    public float fillAmount
    {
        get { return mFillAmount; }
        set
        {
            mFillAmount = Mathf.Clamp01(value);
            fillAmountSet = true;
        }
    }
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
}

public class UITexture : UIBasicSprite { }

public class UIPanel : MonoBehaviour
{
    public int depth;
    public int sortingOrder;
}

public class UIGrid : MonoBehaviour { }

public class UIScrollView : MonoBehaviour { }

public class UIScrollBar : MonoBehaviour
{
    [SerializeField] private float mValue = 1f;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary>Setting a different value runs onChange.</summary>
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v != mValue)
            {
                mValue = v;
                EventDelegate.Execute(onChange);
            }
        }
    }
}

public class UIInput : MonoBehaviour
{
    [SerializeField] private string mValue = "";
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    /// <summary>The label that shows the typed text.</summary>
    public UILabel label;

    /// <summary>The typed text, written to the label.</summary>
    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? "";
            if (label != null)
            {
                label.text = mValue;
            }
        }
    }

    /// <summary>What the keyboard's Done key does: runs onSubmit.</summary>
    public void Submit() { EventDelegate.Execute(onSubmit); }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public string normalSprite;

    private void OnClick() { EventDelegate.Execute(onClick); }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    private void OnClick() { onClick?.Invoke(gameObject); }

    /// <summary>The object's listener, added on first use.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}

/// <summary>Moves a value from `from` to `to` over `duration` seconds of game time, then sets the
/// end value, disables itself and runs onFinished.</summary>
public abstract class UITweener : MonoBehaviour
{
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    // NGUI sends this message to eventReceiver; no caller names a receiver, so it goes nowhere.
    public string callWhenFinished;
    private float factor;
    private int direction = 1;

    protected abstract void OnUpdate(float value);

    private void Update()
    {
        factor += direction * (duration > 0f ? Time.deltaTime / duration : 1f);
        bool finished = direction > 0 ? factor >= 1f : factor <= 0f;
        factor = Mathf.Clamp01(factor);
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(factor) : factor);
        if (finished)
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    public void Play(bool forward)
    {
        direction = forward ? 1 : -1;
        enabled = true;
    }
}

// Named only in the list of types Lua may reach (IxdeZo.Lua.LuaGenConfig); no tween of these kinds is made.
public class TweenPosition : MonoBehaviour { }

public class TweenScale : MonoBehaviour { }

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void OnUpdate(float f) { transform.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(from, to, f)); }
}

public class TweenHeight : UITweener
{
    public int from = 100, to = 100;

    protected override void OnUpdate(float f)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.height = Mathf.RoundToInt(from + (to - from) * f);
        }
    }
}

/// <summary>Key → text from Resources/Localization.txt ("key,value" lines); the key itself when missing.</summary>
public static class Localization
{
    private static Dictionary<string, string> table;
    private static string loadedFrom;

    internal static void Forget() { table = null; }

    public static string Get(string key)
    {
        string file = Path.Combine(Player.DataFolder, "Resources", "Localization.txt");
        if (table == null || loadedFrom != file)
        {
            loadedFrom = file;
            table = new Dictionary<string, string>();
            foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            {
                int comma = line.IndexOf(',');
                if (comma > 0)
                {
                    string value = line.Substring(comma + 1).Trim();
                    bool quoted = value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"';
                    table[line.Substring(0, comma).Trim()] = quoted ? value.Substring(1, value.Length - 2).Replace("\"\"", "\"") : value;
                }
            }
        }
        return key != null && table.TryGetValue(key, out string text) ? text : key;
    }
}

public class BetterList<T>
{
    private readonly List<T> items = new List<T>();

    public void Add(T item) { items.Add(item); }
    public bool Contains(T item) { return items.Contains(item); }
}
