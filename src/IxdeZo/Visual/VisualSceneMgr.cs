/*
 * Loads the GameObject prefabs under Resources/VisualScenes once. RandomVisualScene then destroys
 * the active scene instance, spawns a randomly picked prefab and applies its material settings.
 * Init must run first; with an empty list nothing is spawned.
 */
using System.Collections.Generic;
using IxdeZo.Map.FileMap;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.Visual
{
    internal class VisualSceneMgr : Singleton<VisualSceneMgr>
    {
        static readonly string s_strResourcePath = "Assets/Resources/";
        static readonly string s_strInnerPath = "VisualScenes/";

        public delegate Vector3 UpdatePointLightFollowPos();

        VisualSceneCpt               m_ActiveVisualScene;
        public UpdatePointLightFollowPos m_PointLightFollowPos;

        struct VSElement
        {
            public GameObject _Asset;
        }

        List<VSElement> m_Eles = new List<VSElement>();
        public void Init()
        {
            // Only an empty list is loaded into, so repeated Init calls add no duplicates.
            if (m_Eles.Count == 0)
            {
                var texts = Resources.LoadAll<GameObject>(s_strInnerPath);
                foreach (var text in texts)
                {
                    m_Eles.Add(new VSElement
                    {
						   _Asset = text
                    });
                }
            }
        }

        public VisualSceneCpt ActiveVisualScene
        {
            get
            {
                // Unity's overloaded equality makes a destroyed scene read as null here.
                if (m_ActiveVisualScene != null)
                {
                    return m_ActiveVisualScene;
                }
                return null;
            }
        }

        public void RandomVisualScene()
        {
            if (m_ActiveVisualScene != null)
            {
                // Destroy takes effect at frame end, so old and new scenes briefly coexist.
                Object.Destroy(m_ActiveVisualScene.gameObject);
            }

            if (m_Eles.Count > 0)
            {
                // The int overload excludes the upper bound: with 4 prefabs, index is 0 to 3.
                var index = Random.Range(0, m_Eles.Count);
                // Only the key's presence is checked. The first run ever forces element 2 and
                // writes the key, and later runs stay random.
                if (!PlayerPrefs.HasKey("FirstScene"))
                {
                    index = 2;
                    PlayerPrefs.SetInt("FirstScene", 0);
                }

                var ele = m_Eles[index];
                var instance = Object.Instantiate(ele._Asset);
                var vscpt = instance.GetComponent<VisualSceneCpt>();
                instance.name = "VisualScene_" + vscpt.m_VSName;
                m_ActiveVisualScene = instance.GetComponent<VisualSceneCpt>();
                m_ActiveVisualScene.ApplySelf();
            }
        }

        void clearScene()
        {
            // Clears every VisualSceneCpt object and every GameObject holding a Light, not just
            // the active scene.
            var vscs = GameObject.FindObjectsOfType<VisualSceneCpt>();
            foreach (var cpt in vscs)
            {
                GameObject.Destroy(cpt.gameObject);
            }

            var lights = GameObject.FindObjectsOfType<Light>();
            foreach (var light in lights)
            {
                GameObject.Destroy(light.gameObject);
            }
        }
    }
}
