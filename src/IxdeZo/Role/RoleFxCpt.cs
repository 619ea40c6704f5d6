/*
 * Spawns pooled effect objects on a role and decides when they return to the pool. A one-shot
 * effect looks up the configured object name for an effect value, spawns it at the role and
 * recycles it after OnceFxTime through a coroutine. A buff effect is kept in buffFx, one per
 * effect value, until EndBuffEffect, ClearAllFx or OnDisable returns it. Every spawn path reads
 * fxHidden, so objects created while hidden start inactive, and HideAllFx and ShowAllFx toggle the
 * buff objects already alive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.Misc;
using IxdeZo.Skill;
using IxdeZo.Utils;

namespace IxdeZo.Role
{
    /// <summary>
    /// 角色身上的表现效果：受击、暴击、闪避、治疗等一次性特效，Buff 持续特效，技能命中和掉落特效。
    /// 特效对象按 Config 的 RoleEffectList（效果枚举 → 特效名）从特效池取出，一秒后收回；
    /// 没有配置的效果不生成对象。持续特效在 EndBuffEffect 或 ClearAllFx 时收回。
    /// </summary>
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class RoleFxCpt : MonoBehaviour
    {
        // 一次性特效的显示时间(秒)
        private const float OnceFxTime = 1f;

        /// <summary>
        /// Holds at most one object per buff effect. A value may be null when no object name is
        /// configured, and that entry still marks the effect as started.
        /// </summary>
        private readonly Dictionary<RoleBehaviourFxEnum, GameObject> buffFx = new Dictionary<RoleBehaviourFxEnum, GameObject>();
        /// <summary>
        /// Set by HideAllFx and cleared by ShowAllFx. It is read whenever a new effect object is
        /// activated.
        /// </summary>
        private bool fxHidden;

        public void TriggerEffect(RoleBehaviourFxEnum fx)
        {
            TriggerEffect(fx, 0f);
        }

        /// <summary>value 是伤害或治疗的数值（飘字），特效一秒后收回</summary>
        public void TriggerEffect(RoleBehaviourFxEnum fx, float value)
        {
            GameObject obj = SpawnFx(fx);
            // StartCoroutine needs an active GameObject, so the timed recycle is scheduled only
            // while the role is active in the hierarchy.
            if (obj != null && gameObject.activeInHierarchy)
            {
                StartCoroutine(RecycleLater(obj, OnceFxTime));
            }
        }

        public void StartBuffEffect(RoleBehaviourFxEnum fx)
        {
            // A second start for an effect already in buffFx returns early, so repeated buff
            // applications don't stack objects.
            if (fx == RoleBehaviourFxEnum.None || buffFx.ContainsKey(fx))
            {
                return;
            }
            buffFx[fx] = SpawnFx(fx);
        }

        public void EndBuffEffect(RoleBehaviourFxEnum fx)
        {
            GameObject obj;
            if (buffFx.TryGetValue(fx, out obj))
            {
                // The entry is removed before recycling, so the dictionary no longer refers to a
                // pooled object.
                buffFx.Remove(fx);
                Recycle(obj);
            }
        }

        public void ClearAllFx()
        {
            foreach (GameObject obj in buffFx.Values)
            {
                Recycle(obj);
            }
            // The dictionary is cleared after the loop rather than inside it, so it isn't changed
            // while being enumerated.
            buffFx.Clear();
        }

        public void HideAllFx()
        {
            fxHidden = true;
            // Only buff objects are toggled. One-shot effects already playing keep their state
            // until they are recycled.
            SetFxActive(false);
        }

        public void ShowAllFx()
        {
            fxHidden = false;
            SetFxActive(true);
        }

        /// <summary>减益的提示文字（如"减速"）；没有飘字界面时不显示</summary>
        public void ShowBuffHUDText(RoleSkillEffect buff)
        {
        }

        /// <summary>施法进度条；没有血条界面时不显示</summary>
        public void ShowSkillProgressBar(float progress, float duration)
        {
        }

        /// <summary>技能命中特效：技能表现数据里的 HitFxName，挂在受击点上</summary>
        public void SkillHitedEffect(RoleSkillData skillData)
        {
            Config.SkillBehaviorData behavior = skillData == null ? null : Config.Instance.GetSkillBehaviorData(skillData.SkillBaseData.SkillEffect);
            if (behavior != null && !string.IsNullOrEmpty(behavior.HitFxName))
            {
                PlayFx(behavior.HitFxName);
            }
        }

        /// <summary>连锁技能的特效（如闪电链），从自己出发</summary>
        public void ChainFx(RoleSkillData skillData, Config.SkillBehaviorData behaviorData)
        {
            if (behaviorData != null && behaviorData.IsChainEffect && !string.IsNullOrEmpty(behaviorData.FxName))
            {
                PlayFx(behaviorData.FxName);
            }
        }

        /// <summary>掉落装备时按部位和职业显示的光柱；这一版没有这类特效</summary>
        public void TriggerDropFx(EquipPos equipPos, MatchedHeroType hero)
        {
        }

        private void PlayFx(string fxName)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            GameObject obj = GameObjectLib<FxObjectLib>.Instance.Apply(fxName);
            // The object is placed at the role but not parented, so a hit effect stays where it
            // was spawned if the role moves.
            obj.transform.position = transform.position;
            obj.SetActive(!fxHidden);
            StartCoroutine(RecycleLater(obj, OnceFxTime));
        }

        private GameObject SpawnFx(RoleBehaviourFxEnum fx)
        {
            Config.RoleEffect effect = Config.Instance.GetRoleEffect(fx);
            // An effect without a config entry or object name spawns nothing and returns null, and
            // callers must tolerate that.
            if (effect == null || string.IsNullOrEmpty(effect.FxObjName))
            {
                return null;
            }
            GameObject obj = GameObjectLib<FxObjectLib>.Instance.Apply(effect.FxObjName);
            obj.transform.position = transform.position;
            // The object is parented with its world position kept, so a buff effect follows the
            // role.
            obj.transform.SetParent(transform, true);
            obj.SetActive(!fxHidden);
            return obj;
        }

        private IEnumerator RecycleLater(GameObject obj, float time)
        {
            yield return new WaitForSeconds(time);
            Recycle(obj);
        }

        private void Recycle(GameObject obj)
        {
            if (obj != null)
            {
                // The pool is keyed by the object's current name.
                GameObjectLib<FxObjectLib>.Instance.Recycle(obj.name, obj);
            }
        }

        private void SetFxActive(bool active)
        {
            foreach (GameObject obj in buffFx.Values)
            {
                if (obj != null)
                {
                    obj.SetActive(active);
                }
            }
        }

        void OnDisable()
        {
            // Disabling the role returns all buff effects to the pool.
            ClearAllFx();
        }
    }
}
