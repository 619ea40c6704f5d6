/*
 * A pooled chest pickup that, once enabled, shows its effect after 0.1 s and after 1.5 s starts
 * flying to the local player's role, then returns itself to the FxObjectLib pool on contact.
 * OnEnable resets the per-use state and schedules ShowFx and StartFly, Update moves the chest once
 * startFly is set, and OnDisable hides the effect again so a recycled chest starts without it.
 */
using UnityEngine;
using IxdeZo.Utils;
using IxdeZo.Role;
using IxdeZo.Misc;
public class DropChest : MonoBehaviour {
    private Vector3 nowSpeed;
    private float grivity = 45f;
    private float damping = 0.5f;
    private bool ApplySpeed = true;

    private Transform hero;
    private float flySpeed;
    private bool isDie = false;
    private float maxFlySpeed = 28f;
    [SerializeField]
    private GameObject fx;
    [SerializeField]
    private Animation _animation;
    private bool startFly = false;
    private void Start()
    {
        
    }
    private void OnEnable()
    {
        // The hero is cached across pool reuses, so only the first enable looks it up.
        if (hero == null)
        {
            hero = RoleManager.Instance.Me.transform;
        }
        flySpeed = 0f;
        ApplySpeed = false;
        startFly = false;
        nowSpeed = new Vector3(0, -15f, 0);
        // Invoke calls methods by name, so renaming ShowFx or StartFly quietly stops them from
        // running.
        Invoke("ShowFx", 0.1f);
        Invoke("StartFly", 1.5f);
    }

    void ShowFx()
    {
        fx.SetActive(true);
    }

    void StartFly()
    {
        startFly = true;
    }

    private void OnDisable()
    {
        fx.SetActive(false);
    }

    private void Update()
    {
        if (ApplySpeed)
        {
            ProcessSpeed();
            if (Mathf.Abs(nowSpeed.y) > 0)
            {
                transform.Translate(nowSpeed * Time.deltaTime, Space.World);
            }
        }
        else if (startFly)
        {
            if (flySpeed < maxFlySpeed)
            {
                // Speed grows by 64 per second and is checked before the add, so it can pass 28 by
                // one frame's step: from 27.9 at 60 fps it becomes about 28.97.
                flySpeed += 64 * Time.deltaTime;
            }

            Vector3 dif = (hero.position + new Vector3(0, 0.7f, 0) - transform.position);
            transform.Translate(dif.normalized * flySpeed * Time.deltaTime, Space.World);
            // Comparing squared lengths against 0.36 avoids a square root and still means 0.6
            // units.
            if (dif.sqrMagnitude < 0.6f * 0.6f)
            {
                Die();
            }
        }
    }
    /// <summary>
    /// 处理初始掉落动画
    /// </summary>
    private void ProcessSpeed()
    {
        nowSpeed -= new Vector3(0, grivity * Time.deltaTime, 0);
        // Landing counts only at or below y = 0 while still falling; it stops the chest and hands
        // over to Go after 1 s.
        if (transform.position.y <= 0 && nowSpeed.y < 0)
        {
                nowSpeed = new Vector3(0, 0, 0);
                Invoke("Go", 1);
        }
    }

    private void Go()
    {
        ApplySpeed = false;
    }
    private void Die()
    {
        GameObjectLib<FxObjectLib>.Instance.Recycle(gameObject.name,gameObject);
    }
}
