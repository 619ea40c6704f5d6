/*
 * Holds per-scene lighting, fog and background colour values, serialized with the component.
 * ApplySelf copies them into the two materials exposed by the MapBuilder on the GameObject named
 * "Environment". The back material gets the camera background colour, and every other field goes
 * to one shader property of the scene material.
 */
using System;
using IxdeZo.Map.FileMap;
using UnityEngine;

namespace IxdeZo.Visual
{
public class VisualSceneCpt : MonoBehaviour
{
    /// <summary>
    /// VisualSceneMgr appends this to "VisualScene_" to name the spawned instance.
    /// </summary>
    public string m_VSName;
    
    [Serializable]
    public class _SceneShaderSetting
    {
        public Color MainColor;
        public float TopLight;
        public float RightLight;
        public float FrontLight;
        public Color RimColor;
        public float RimPower;
        public Color LightTint;
        public Color AmbientColor;
        public float AmbientPower;
        /// <summary>
        /// LightmapTint feeds _LightmapColor and ShadowLight feeds _ShadowPower, so field and
        /// property names differ here.
        /// </summary>
        public Color LightmapTint;
        public float LightmapPower;
        public float ShadowLight;
        /// <summary>
        /// Sent as a float to _UseLightMap, as DistanceFog is to _UseFogDistance and
        /// DirectionalLight to _UseDirLight; the shader decides how the value switches the feature.
        /// </summary>
        public float LightmapEnabled;
        public Color FogColor;
        /// <summary>
        /// Fog_YStart_Pos, FogHeight and the two Fog_Animation fields map to _FogYStartPos,
        /// _FogHeight, _FogAnimationHeight and _FogAnimationFreq.
        /// </summary>
        public float Fog_YStart_Pos;
        public float FogHeight;
        public float Fog_Animation_Height;
        public float Fog_Animation_Frequency;
        public float DistanceFog;
        public float DistanceStart;
        public float DistanceEnd;
        public float DistanceDensity;
        public float DirectionalLight;
    }
    [Serializable]
    public class _CameraSetting
    {
        public Color m_BackGroundColor;

    }

    /// <summary>
    /// Initialised inline so ApplySelf never meets a null settings object on a freshly added
    /// component.
    /// </summary>
    public _SceneShaderSetting  SceneShaderSetting= new _SceneShaderSetting();
    public _CameraSetting  CameraSetting = new _CameraSetting();

    /// <summary>
    /// Requires an active GameObject named Environment carrying a MapBuilder; Find returns null
    /// otherwise and the call throws.
    /// </summary>
    public void ApplySelf()
    {
        Material backMat =
            GameObject.Find("Environment").GetComponent<MapBuilder>().BackMaterial;
        backMat.SetColor("_Color",                 CameraSetting.m_BackGroundColor);
         
        Material sceneMat =
            GameObject.Find("Environment").GetComponent<MapBuilder>().SceneMaterial;
        sceneMat.SetColor("_MainColor",            SceneShaderSetting.MainColor);
        sceneMat.SetFloat("_TopLight",             SceneShaderSetting.TopLight);
        sceneMat.SetFloat("_RightLight",           SceneShaderSetting.RightLight);
        sceneMat.SetFloat("_FrontLight",           SceneShaderSetting.FrontLight);
        sceneMat.SetColor("_RimColor",             SceneShaderSetting.RimColor);
        sceneMat.SetFloat("_RimPower",             SceneShaderSetting.RimPower);
        sceneMat.SetColor("_LightTint",            SceneShaderSetting.LightTint);
        sceneMat.SetColor("_AmbientColor",         SceneShaderSetting.AmbientColor); 
        sceneMat.SetFloat("_AmbientPower",         SceneShaderSetting.AmbientPower);  
        sceneMat.SetColor("_LightmapColor",        SceneShaderSetting.LightmapTint);        
        sceneMat.SetFloat("_LightmapPower",        SceneShaderSetting.LightmapPower);       
        sceneMat.SetFloat("_ShadowPower",          SceneShaderSetting.ShadowLight);        
        sceneMat.SetFloat("_UseLightMap",          SceneShaderSetting.LightmapEnabled);        
        sceneMat.SetColor("_FogColor",             SceneShaderSetting.FogColor);            
        sceneMat.SetFloat("_FogYStartPos",         SceneShaderSetting.Fog_YStart_Pos);       
        sceneMat.SetFloat("_FogHeight",            SceneShaderSetting.FogHeight);          
        sceneMat.SetFloat("_FogAnimationHeight",   SceneShaderSetting.Fog_Animation_Height);      
        sceneMat.SetFloat("_FogAnimationFreq",     SceneShaderSetting.Fog_Animation_Frequency);       
        sceneMat.SetFloat("_UseFogDistance",       SceneShaderSetting.DistanceFog);         
        sceneMat.SetFloat("_FogStart",             SceneShaderSetting.DistanceStart);
        sceneMat.SetFloat("_FogEnd",               SceneShaderSetting.DistanceEnd);       
        sceneMat.SetFloat("_FogDensity",           SceneShaderSetting.DistanceDensity);      
        sceneMat.SetFloat("_UseDirLight",          SceneShaderSetting.DirectionalLight);       
    }
}
}
