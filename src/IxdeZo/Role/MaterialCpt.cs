/*
 * Swaps the material on the skinned renderers and plays a short hit tint. HitedFx arms a 0.2 s
 * timer that Update counts down, and ResetColor then restores the neutral tint; Show re-enables
 * both renderer arrays.
 */
using UnityEngine;
namespace IxdeZo.Role
{
    public class MaterialCpt : MonoBehaviour
    {
        [SerializeField] private SkinnedMeshRenderer[] _renderers;
        [SerializeField] private MeshRenderer[] _meshRenderers;
        [SerializeField] private Material[] _materials;

        private Material curMaterial;
        private bool hitedFxOn;
        private float hitedFxTime;

        public void SetMaterial(int id)
        {
            // An empty material array makes the call a no-op; otherwise id must be a valid index
            // into it.
            if (_materials.Length == 0)
            {
                return;
            }

            foreach (var item in _renderers)
            {
                item.sharedMaterial = _materials[id];
                curMaterial = _materials[id];
                // Reading item.material in ResetColor gives each renderer its own material copy,
                // so tinting affects only this object.
                ResetColor();
            }
        }

        public void HitedFx()
        {
            foreach (var item in _renderers)
            {
                item.material.SetColor("_TintColor",new Color(1,0.3f,0.3f,0.5f));
            }
            hitedFxOn = true;
            hitedFxTime = 0.2f;
        }

        private void ResetColor()
        {
            foreach (var item in _renderers)
            {
                item.material.SetColor("_TintColor", new Color(0.5f,0.5f,0.5f,0.5f));
            }
        }
        
        private void Update()
        {
            if (hitedFxOn)
            {
                // The tint is cleared on the first frame the timer is at or below zero, so it
                // lasts 0.2 s plus up to one frame.
                if (hitedFxTime > 0)
                {
                    hitedFxTime -= Time.deltaTime;
                }
                else
                {
                    hitedFxOn = false;
                    ResetColor();
                }
            }
        }

        public void Hide()
        {
        }
        
        public void Show()
        {
            foreach (var item in _renderers)
            {
                item.enabled = true;
            }
            foreach (var item in _meshRenderers)
            {
                item.enabled = true;
            }
        }
    }
}
