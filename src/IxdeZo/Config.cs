/*
 * Holds inspector-set tuning data behind a lazily found singleton: movement, per-hero animation
 * multipliers, role settings, role effect entries and skill behaviour entries. Each lookup method
 * scans its list and returns the first entry whose key matches, or null when none does, so a
 * repeated key after the first is never returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Data;
using UnityEngine;
using UnityEngine.UI;

namespace IxdeZo
{
    [Serializable]
    public class Config : MonoBehaviour
    {
        /// <summary>
        /// The cached instance is reused until it reads as null. Unity's overloaded == also reports
        /// a destroyed object as null, so the lookup runs again after that.
        /// </summary>
        private static Config instance;

        public Move m_Move = new Move();
        public List<Hero> HeroConfigs = new List<Hero>();
        public Role m_Role = new Role();

        public List<RoleEffect> RoleEffectList = new List<RoleEffect>();
        public List<SkillBehaviorData> SkillBehaviorDataList = new List<SkillBehaviorData>();
        #region Singleton

        /// <summary>
        /// Being protected, the constructor can't be called from outside this class or its
        /// subclasses, so other code goes through Instance.
        /// </summary>
        protected Config()
        {
        }

        static readonly string sc_strResource = "Resources";
        static readonly string sc_strPathName = "Config";
        static readonly string sc_strFileName = "IxdeZo";

        /// <summary>
        /// Lookup order is an existing scene object, then the Resources prefab at
        /// "Config/IxdeZo", then a bare object so callers never get null.
        /// </summary>
        public static Config Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<Config>();
                    if (instance == null)
                    {
                        string path = sc_strPathName + "/" + sc_strFileName;
                        // Resources.Load returns null for a missing prefab, so Instantiate only
                        // runs when one was found.
                        UnityEngine.Object prefab = Resources.Load(path);
                        GameObject obj = prefab != null ? (GameObject)Instantiate(prefab) : null;
                        if (obj != null)
                        {
                            // If the prefab has no Config component, instance stays null and the
                            // last step below still runs.
                            instance = obj.GetComponent<Config>();
                            // The instantiated prefab survives scene loads, so later accesses keep
                            // returning the same object.
                            UnityEngine.Object.DontDestroyOnLoad(obj);
                        }
                    }
                    if (null == instance)
                    {
                        instance = new Config();
                    }
                }
                return instance;
            }
        }

        #endregion

        #region RoleFx

        //获取技能特效表中的数据（根据技能特效枚举）
        public RoleEffect GetRoleEffect(RoleBehaviourFxEnum fxEnum)
        {
            // Returns null when no entry has this effect enum.
            return RoleEffectList.FirstOrDefault(roleEffect => roleEffect.EffectEnum == fxEnum);
        }

        #endregion RoleFx

        #region Role_SkillEffect

        public SkillBehaviorData GetSkillBehaviorData(RoleSkillEffect SkillName)
        {
            return SkillBehaviorDataList.FirstOrDefault(skillData => skillData.SkillName == SkillName);
        }

        #endregion Role_SkillEffect

        #region Hero

        public Hero GetHeroConfig(HeroType heroType)
        {
            return HeroConfigs.FirstOrDefault(hero => hero.HeroType == heroType);
        }

        #endregion Hero

        //移动速度配置
        [Serializable]
        public class Move
        {
            public float Acceleration = 0.5f; //加速度
            public float Deceleration = 1f; //减速度
            public float MoveSpeedToAnimSpeed = 1.0f;//移速转换为动画速度
        }

        [Serializable]
        public class Hero
        {
            public HeroType HeroType;
            /// <summary>
            /// The default multiplier is 0.375 for a hero type left at its inspector default.
            /// </summary>
            public float RunAnimationSpeedMutilplier = 0.375f;
        }


        [Serializable]
        public class Role
        {
            public float HeroRotSpeed = 40f;

            /// <summary>
            /// NearMoveCpt multiplies every role's behaviour move speed by this value.
            /// </summary>
            public float MoveSpeedMultiply = 1f;

            public float ShadowHeight = 0.05f;
        }


        [Serializable]
        public class RoleEffect
        {
            public RoleBehaviourFxEnum EffectEnum;
            public RoleEffectPos EffectPos;
            public string FxObjName;
        }

        /// <summary>
        /// One skill's timing and effect settings, found by SkillName. The counts default to 1 and
        /// both interval fields to 0.2.
        /// </summary>
        [Serializable]
        public class SkillBehaviorData
        {
            public RoleSkillEffect SkillName;
            public int AnimationID = 1;
            public float CastTime;
            public string FxName;

            public bool IsChainEffect;

            public bool IsTargeted;
            public bool IsAoe;
            public bool IsTargetedAoe;

            public int AoeCount = 1;
            public float TADelay;
            public int TACount = 1;
            public float TAInterval = 0.2f;
            public string TAFxName;

            public float HitFxFixTime;
            public string HitFxName;

            public float AoeInterval = 0.2f;
            public bool HitToBase;

            public float AoeRange;
            public float HitDelay;
            public int RepeatCount = 1;
            public float RepeatInterval;

            public bool isAnimationLoop;

            public float SkillRange = 4;
            //子弹飞行特效->非追踪子弹
            public string SkillBulletFxName;
        }
    }
}
