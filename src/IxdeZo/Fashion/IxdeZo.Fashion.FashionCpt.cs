/*
 * Dresses a character by merging chosen equipment pieces into one SkinnedMeshRenderer on its own
 * transform, and by toggling separate wing and weapon-attachment objects. RenderPairList, filled
 * in the inspector, maps each slot key to parallel lists of variant keys and renderers. SetFashion
 * picks one renderer per slot from a FashionCptData, combines their meshes, rebinds bones to
 * same-named transforms under this object and applies one of two tints. Awake dresses the
 * character with every ID set to 0. HideBody and ShowBody later toggle wings and weapon-3 parts
 * using the IDs SetFashion stored, without rebuilding the mesh.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxdeZo.Data;

namespace IxdeZo.Fashion
{
    public class FashionCpt : MonoBehaviour
    {
        /// <summary>
        /// Indexed by wing ID. A null entry makes that ID show no wing object, but every ID used
        /// must still be inside the array.
        /// </summary>
        [SerializeField]
        private GameObject[] wings;
        private Transform target;

        [SerializeField]
        public Transform source;
        /// <summary>
        /// Extra objects shown only together with wing 3.
        /// </summary>
        [SerializeField]
        private GameObject[] Wing3Parts;
        /// <summary>
        /// Extra objects shown only while the weapon ID is 3.
        /// </summary>
        [SerializeField]
        private GameObject[] Weapon3Parts;
        /// <summary>
        /// Indexed by body ID, used only for the material of the "body" slot.
        /// </summary>
        [SerializeField]
        public Material[] BodyMaterials;

        /// <summary>
        /// When set and a helmet other than 0 is chosen, the helmet slot's first renderer is also
        /// merged in.
        /// </summary>
        public bool AlwaysHaveHelmet0 = false;
        
        [Serializable]
        public class SkinnedMeshRenderPair
        {
            public List<string> Keys = null;
            
            public List<SkinnedMeshRenderer> Renderers = null;
            public SkinnedMeshRenderPair()
            {
                Keys = new List<string>();
                Renderers = new List<SkinnedMeshRenderer>();
            }
        }

        [Serializable]
        public class SkinnedMeshRenderPairList
        {
            public List<string> Keys = null;
            public List<SkinnedMeshRenderPair> Pairs = null;
            public SkinnedMeshRenderPairList()
            {
                Keys = new List<string>();
                Pairs = new List<SkinnedMeshRenderPair>();
            }
        }
        
        public SkinnedMeshRenderPairList RenderPairList = new SkinnedMeshRenderPairList();

        /// <summary>
        /// Stored by SetFashion so that ShowBody and HideBody know which wing and weapon to toggle.
        /// </summary>
        private int curWingID;
        private int curWeaponID;
        
        void Awake()
        {
           
            target = transform;
            FashionCptData data = new FashionCptData();
            data.helmetID = 0;
            data.bodyID = 0;
            data.beltID = 0;
            data.bracerID = 0;
            data.maskID = 0;
            data.weaponID = 0;
            data.wingID = 0;
            // Every slot that is looked up without a Contains check needs a "0" variant. Otherwise
            // IndexOf returns -1 and indexing Renderers with it throws.
            SetFashion(data, 0);
        }

        public void HideBody()
        {
            foreach (GameObject wing in wings)
            {
                if (null != wing)
                {
                    wing.SetActive(false);
                    // Wing3Parts are switched off once for each non-null wing. Doing it more than
                    // once has no further effect.
                    foreach (GameObject wing3 in Wing3Parts)
                    {
                        wing3.SetActive(false);
                    }
                }
            }
            if (curWeaponID == 3)
            {
                foreach (GameObject p in Weapon3Parts)
                {
                    p.SetActive(false);
                }
            }
        }

        public void ShowBody()
        {
            // Only the stored wing is brought back; curWingID must be a valid index into wings.
            if (wings[curWingID] != null)
            {
                wings[curWingID].SetActive(true);
                switch (curWingID)
                {
                    case 3:
                        foreach (GameObject wing3 in Wing3Parts)
                        {
                            wing3.SetActive(true);
                        }
                        break;
                    default:
                        break;
                }
            }
            if (curWeaponID == 3)
            {
                foreach (GameObject p in Weapon3Parts)
                {
                    p.SetActive(true);
                }
            }
        }

        public void SetFashion(FashionCptData _data, int color = 0)
        {
            int body = _data.bodyID;
            int helmet = _data.helmetID;
            int mask = _data.maskID;
            int bracer = _data.bracerID;
            int weapon = _data.weaponID;
            int belt = _data.beltID;
            int wing = _data.wingID;
            curWeaponID = weapon;
            curWingID = wing;
            // All wings are switched off first, so only the selected one ends up active.
            foreach (GameObject wing1 in wings)
            {
                if (null != wing1)
                {
                    wing1.SetActive(false);
                    foreach (GameObject wing3 in Wing3Parts)
                    {
                        wing3.SetActive(false);
                    }
                }
            }
            if (wings[wing] != null)
            {
                wings[wing].SetActive(true);
                switch (color)
                {
                    case 0://原始和黑紫，装备1、装备2
                        // Renderer.material gives this renderer its own material instance, so the
                        // tint does not touch the shared asset.
                        wings[wing].GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
                        break;
                    case 1://士兵，装备3，装备4
                        // In numbers this tint is about (0.660, 0, 0.586, 0.5).
                        wings[wing].GetComponent<Renderer>().material.SetColor("_TintColor", new Color(169f / 256, 0f, 150f / 256, 0.5f));
                        break;
                }
                switch (wing)
                {
                    case 3:
                        foreach (GameObject wing3 in Wing3Parts)
                        {
                            wing3.SetActive(true);
                        }
                        break;
                    default:
                        break;
                }
            }

            // An existing renderer is reused; its mesh, bones and materials are all replaced
            // below.
            SkinnedMeshRenderer renderer = target.gameObject.GetComponent<SkinnedMeshRenderer>();
            if (renderer == null)
            {
                renderer = target.gameObject.AddComponent<SkinnedMeshRenderer>();
            }
            
            // Without includeInactive, only active transforms (this one included) can be matched
            // as bones.
            Transform[] origBones = target.GetComponentsInChildren<Transform>(); 
            List<CombineInstance> combines = new List<CombineInstance>();
            List<Material> materials = new List<Material>();
            List<Transform> bones = new List<Transform>();

            for (int pairs = 0; pairs < RenderPairList.Keys.Count; pairs++)
            {
                SkinnedMeshRenderer mesh = new SkinnedMeshRenderer();
                SkinnedMeshRenderPair pair = RenderPairList.Pairs[pairs];
                int meshIndex = 0;
                switch (RenderPairList.Keys[pairs])
                {
                    // The "body" slot always takes variant "1"; the body ID chooses only its
                    // material here, by assigning it to that renderer's sharedMaterial.
                    case "body": // body0
                        meshIndex = pair.Keys.IndexOf("1");
                        mesh = pair.Renderers[meshIndex];
                        mesh.sharedMaterial = BodyMaterials[body];
                        break;
                    // body1 and body2 are optional and are skipped when no variant matches the
                    // body ID.
                    case "body1":
                        if (pair.Keys.Contains(body.ToString()))
                        {
                            meshIndex = pair.Keys.IndexOf(body.ToString());
                            mesh = pair.Renderers[meshIndex];
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    case "body2":
                        if (pair.Keys.Contains(body.ToString()))
                        {
                            meshIndex = pair.Keys.IndexOf(body.ToString());
                            mesh = pair.Renderers[meshIndex];
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    case "body3":
                        // body3 to body8, belt and weapon have no Contains check, so each needs a
                        // variant for the chosen ID.
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "body4":
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "body5":
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "body6":
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "body7":
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "body8":
                        meshIndex = pair.Keys.IndexOf(body.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "belt":
                        meshIndex = pair.Keys.IndexOf(belt.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "bracer":
                        // A bracer ID of 0 leaves the bracer out, and mask 0 does the same for the
                        // mask.
                        if (bracer == 0)
                        {
                            continue;
                        }
                        meshIndex = pair.Keys.IndexOf(bracer.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "helmet":
                        // The helmet is skipped when no variant matches, so an unknown helmet ID
                        // shows no helmet.
                        if (pair.Keys.Contains(helmet.ToString()))
                        {
                            meshIndex = pair.Keys.IndexOf(helmet.ToString());
                            mesh = pair.Renderers[meshIndex];
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    case "mask":
                        if (mask == 0)
                        {
                            continue;
                        }
                        meshIndex = pair.Keys.IndexOf(mask.ToString());
                        mesh = pair.Renderers[meshIndex];
                        break;
                    case "weapon":
                        meshIndex = pair.Keys.IndexOf(weapon.ToString());
                        mesh = pair.Renderers[meshIndex];
                        // The weapon-3 parts follow the weapon choice here; HideBody and ShowBody
                        // then use curWeaponID.
                        if (weapon == 3)
                        {
                            foreach (GameObject p in Weapon3Parts)
                            {
                                p.SetActive(true);
                            }
                        }
                        else
                        {
                            foreach (GameObject p in Weapon3Parts)
                            {
                                p.SetActive(false);
                            }
                        }
                        break;
                }
                
                // Meshes, materials and bones are appended in the same slot order, which keeps
                // each submesh next to the materials added for it.
                CombineInstance ci = new CombineInstance();
                ci.mesh = mesh.sharedMesh;
                combines.Add(ci);
    
                materials.AddRange(mesh.sharedMaterials);
    
                // Bones are matched by name against the transforms gathered under this object, and
                // the first match wins.
                foreach (Transform bone in mesh.bones)
                {
                    for (int i = 0; i < origBones.Length; i++)
                    {
                        if (origBones[i].name != bone.name)
                            continue;
    
                        bones.Add(origBones[i]);
                        break;
                    }
                }
            }
            //额外处理有时不带头盔的情况
            if (AlwaysHaveHelmet0 && helmet != 0)
            {
                // This needs a "helmet" key in RenderPairList and at least one renderer in that
                // pair.
                int meshIndex_helmet = RenderPairList.Keys.IndexOf("helmet");
                SkinnedMeshRenderer mesh = RenderPairList.Pairs[meshIndex_helmet].Renderers[0];
                
                CombineInstance ci = new CombineInstance();
                ci.mesh = mesh.sharedMesh;
                combines.Add(ci);
                
                materials.AddRange(mesh.sharedMaterials);
                
                foreach (Transform bone in mesh.bones)
                {
                    for (int i = 0; i < origBones.Length; i++)
                    {
                        if (origBones[i].name != bone.name)
                            continue;
                        
                        bones.Add(origBones[i]);
                        break;
                    }
                }
            }
        
            // A fresh mesh is built on every call, with each piece kept as its own submesh and
            // vertices left as stored.
            renderer.sharedMesh = new Mesh();
            renderer.sharedMesh.CombineMeshes(combines.ToArray(), false, false);
            renderer.bones = bones.ToArray();
            renderer.materials = materials.ToArray();
            switch (color)
            {
                case 0://原始和黑紫，装备1、装备2
                    // Reading renderer.materials returns this renderer's own material instances,
                    // so the tint reaches only this character.
                    foreach (Material mat in renderer.materials)
                    {
                        mat.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
                    }
                    break;
                case 1://士兵，装备3，装备4
                    foreach (Material mat in renderer.materials)
                    {
                        mat.SetColor("_TintColor", new Color(169f / 256, 0f, 150f / 256, 0.5f));
                    }
                    break;
            }
           
        }
    }
}
