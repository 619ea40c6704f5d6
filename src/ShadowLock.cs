/*
 * After other updates each frame, pins this object's world Y to the configured shadow height.
 */
using IxdeZo;
using UnityEngine;

public class ShadowLock : MonoBehaviour
{
    void LateUpdate()
    {
        var position = transform.position;
        position.y = Config.Instance.m_Role.ShadowHeight;
        transform.position = position;
    }
}
