/*
 * A pooled coin, experience or box drop that pops up with a random velocity, falls and bounces,
 * then homes in on the local player's role and is recycled with a pickup effect. OnEnable resets
 * the state and picks the launch velocity. Update runs ProcessSpeed while ApplySpeed is set, and
 * the Go call that ProcessSpeed schedules on landing switches it to homing. Coins and experience
 * bounce and spin, while boxes stop on first contact and never spin. Die picks the pool key and
 * the player effect from dropType.
 */
using UnityEngine;
using IxdeZo.Utils;
using IxdeZo.Role;
using IxdeZo.Misc;
public class DropCoin : MonoBehaviour {
    public enum DropType
    {
        Coin,
        Exp,
        Box
    }
    private Vector3 nowSpeed;
    private float grivity = 25f;
    private float damping = 0.5f;
    private bool ApplySpeed = true;

    private Transform hero;
    private float rotateSpeed = 3;
    private float maxRotateSpeed = 3;
    private float flySpeed;
    private bool isDie = false;
    private float maxFlySpeed = 28f;
    public DropType dropType;
    public float Height = 0.3f;
    [SerializeField]
    private AudioClip showSoundClip;

    private void Start()
    {
        
    }
    private void OnEnable()
    {
        hero = RoleManager.Instance.Me.transform;
        rotateSpeed = maxRotateSpeed;
        flySpeed = 0f;
        ApplySpeed = true;
        // Random.Range on ints excludes its upper bound, so x and z fall in [-1, 0.99] and the
        // upward speed in [7, 7.49].
        nowSpeed = new Vector3(Random.Range(-100, 100) / 100f, Random.Range(700, 750) / 100f,
                               Random.Range(-100, 100) / 100f);
        // The sound plays at the world origin, not where the drop appears.
        if (showSoundClip != null)
            AudioSource.PlayClipAtPoint(showSoundClip, new Vector3(0, 0, 0));
    }

    private void Update()
    {
        if (ApplySpeed)
        {
            ProcessSpeed();
            // Vertical speed is exactly zero only after ProcessSpeed has zeroed the whole vector
            // on landing, so the drop stays put until Go runs.
            if (Mathf.Abs(nowSpeed.y) > 0)
            {
                transform.Translate(nowSpeed * Time.deltaTime, Space.World);
            }
        }
        else
        {
            if (flySpeed < maxFlySpeed)
            {
                flySpeed += 64 * Time.deltaTime;
            }

            // The drop aims 0.7 units above the hero's position and is collected within 0.6 units
            // of that point.
            Vector3 dif = (hero.position + new Vector3(0, 0.7f, 0)  - transform.position);
            transform.Translate(dif.normalized * flySpeed * Time.deltaTime, Space.World);
            if (dif.sqrMagnitude < 0.6f*0.6f)
            {
                Die();
            }
        }
        // Spins rotateSpeed degrees per frame about the local y axis.
        if(dropType != DropType.Box)
            transform.Rotate(new Vector3(0, rotateSpeed, 0));
    }
    /// <summary>
    /// 处理初始掉落动画
    /// </summary>
    private void ProcessSpeed()
    {
        nowSpeed -= new Vector3(0, grivity * Time.deltaTime, 0);
        // Ground is half of Height, which is 0.15 with the default 0.3.
        if (transform.position.y <= Height/2f && nowSpeed.y < 0)
        {
            if (dropType != DropType.Box)
            {
                // Each bounce keeps 55% of the vertical speed: landing at -7 rebounds at 3.85, and
                // the next landing near -3.85 gives about 2.12, under 3, so the drop stops there.
                nowSpeed = new Vector3(nowSpeed.x, -0.55f*nowSpeed.y, nowSpeed.z);
                // The spin slows by 3% per bounce until Go restores it.
                rotateSpeed *= 0.97f;
                if (Mathf.Abs(nowSpeed.y) < 3)
                {
                    nowSpeed = new Vector3(0, 0, 0);
                    // Coins and experience start homing 0.15 s after settling, and boxes 0.75 s
                    // after.
                    Invoke("Go", 0.15f);
                }
            }
            else
            {
                nowSpeed = new Vector3(0, 0, 0);
                Invoke("Go", 0.75f);
            }
        }
    }

    private void Go()
    {
        rotateSpeed = maxRotateSpeed;
        ApplySpeed = false;
    }
    private void Die()
    {
        // With no local role there is no one to trigger an effect on, so the drop is only recycled
        // under its own name.
        if (RoleManager.Instance.Me == null)
        {
            GameObjectLib<FxObjectLib>.Instance.Recycle(gameObject.name, gameObject);
            return;
        }
        switch (dropType)
        {
            case DropType.Coin:
                // Coin and Exp go back under the fixed keys "Coin" and "Exp", while Box uses its
                // object name.
                GameObjectLib<FxObjectLib>.Instance.Recycle("Coin", gameObject);
                RoleManager.Instance.Me.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.EatCoin,0);
                break;
            case DropType.Exp:
                GameObjectLib<FxObjectLib>.Instance.Recycle("Exp", gameObject);
                RoleManager.Instance.Me.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.EatExp,0);
                break;
            case DropType.Box:
                GameObjectLib<FxObjectLib>.Instance.Recycle(gameObject.name, gameObject);
                RoleManager.Instance.Me.RoleFxCpt.TriggerEffect(RoleBehaviourFxEnum.EatBox,0);
                break;
            default:
                break;
        }
    }
}
