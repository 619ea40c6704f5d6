/*
 * Runs a pet's skill and buff logic around a master role held in TargetRoleCpt. OnStart sets the
 * master, starts the PetAICpt and applies passive buffs from MyPetData. TriggerSkill takes the
 * first skill in the pet's list, sets cast and cooldown timers that Update counts down, and starts
 * the cast animation. OnSkill, reached through PetSkillEventListener, then runs
 * ProcessSkillEffect, which spawns effects and sends skill messages to RoleManagerLogic. SetEnemy
 * and SetAoeCenter store the targets that coroutine reads, and Recycle drops the buffs before
 * handing the pet to RoleManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using IxdeZo.AI;
using IxdeZo.BulletTrack;
using IxdeZo.DataInterface;
using IxdeZo.Misc;
using IxdeZo.Stage;
using IxdeZo.Utils;
using IxdeZo.Skill;
using IxdeZo.Animation;
using IxdeZo.Data;
using XLua;

namespace IxdeZo.Role
{
    [LuaCallCSharp(GenFlag.No)]
    public class PetCpt : MonoBehaviour
    {
		[SerializeField] private AnimationCpt m_Animation;

        [HideInInspector]
        public RoleCpt TargetRoleCpt;
        
        public int WonderRate = 7;
        public float SkillRange = 2f;
        public float Speed = 6;
        
        public Transform BulletPosition;

        PetAICpt m_AICpt;
        /// <summary>
        /// Caches the PetAICpt on first read. NearEnemyLimit reads m_AICpt directly, so it depends
        /// on this getter having run, which OnStart ensures, and on the AI having a nearest enemy.
        /// </summary>
        PetAICpt _petAICpt
        {
            get
            {
                return m_AICpt != null ? m_AICpt : (m_AICpt = GetComponent<PetAICpt>());
            }
        }

        public float FollowStartThreshold
        {
            get
            {
                return 0f;
            }
                
        }
        /// <summary>
        /// One unit plus the nearest enemy's scaled model radius: radius 0.5 at scale 2 gives 1 + 1
        /// = 2.
        /// </summary>
        public float NearEnemyLimit
        {
            get
            {
                return 1 + m_AICpt.m_EnemyNear.RoleData.ModelRadius * m_AICpt.m_EnemyNear.RoleData.ModelScale;
            }
        }

        /// <summary>
        /// Cooldown remaining; starting at 0 lets Update push it below zero on the first frame, so
        /// the first cast is allowed almost at once.
        /// </summary>
        float SkillCDTimer = new float();

        [HideInInspector]
        public Vector3 OffsetToMaster;
        
        /// <summary>
        /// Remaining cast time; InSkill is true while it is positive, and Update ends the skill
        /// animation on the frame it reaches zero.
        /// </summary>
        float CastSkillTime = new float();
        /// <summary>
        /// Skill built by the latest TriggerSkill and read by OnSkill; it is null until then, so
        /// OnSkill needs TriggerSkill to have run first.
        /// </summary>
        RoleSkillData curSkillData;

        /// <summary>
        /// Public so other code can raise it; CheckIntoWonder reports it and WonderStart lowers it.
        /// </summary>
        [HideInInspector]
        public bool WonderReady = false;
        public enum WonderMode
        {
            EnemyTargeted,
            MasterTargeted,
        }
        public WonderMode MyWonderMode;
        

        bool isCastingSkill;
        /// <summary>
        /// Target point for targeted-AOE skills; it stays the zero vector until SetAoeCenter is
        /// called, and ProcessSkillEffect reads it for its bullet, effect and hit search.
        /// </summary>
        Vector3 aoeCenter = new Vector3();

        /// <summary>
        /// Must be assigned before OnStart, which reads its skill list for buffs; TriggerSkill uses
        /// the list's first entry.
        /// </summary>
        public IPetData MyPetData;
        
		PetMaterialCpt m_petMaterialCpt;
		PetMaterialCpt _petMaterialCpt
		{
			get
			{
				return m_petMaterialCpt != null ? m_petMaterialCpt : (m_petMaterialCpt = GetComponent<PetMaterialCpt>());
			}
		}
        
        /// <summary>
        /// The master is set before anything else reads it, since every range search in this class
        /// centres on TargetRoleCpt.
        /// </summary>
        public void OnStart(RoleCpt _roleCpt)
        {
            TargetRoleCpt = _roleCpt;
            _petAICpt.OnStart();

            GetAllPetBuffs();
        }

        public void SetMaterial(int id)
        {
            _petMaterialCpt.SetMaterial(id);
        }
        
        void Update()
        {
            // Ends the skill animation only on the frame the timer first crosses zero; afterwards
            // the timer is no longer positive and this block is skipped.
            if (CastSkillTime > 0)
            {
                CastSkillTime -= Time.deltaTime;
                if (CastSkillTime <= 0)
                {
                    m_Animation.SkillAnimationEnd();
                }
            }

            // Counting stops once below zero, so the timer stays negative and CheckIntoSkill stays
            // true until TriggerSkill sets a new cooldown.
            if (SkillCDTimer >= 0)
            {
                SkillCDTimer -= Time.deltaTime;
            }
        }

        public bool MoveTrigger = false;
        public Vector3 MoveTarget;
        public void StartMove(Vector3 pos)
        {
            MoveTrigger = true;
            MoveTarget = pos;
        }

        /// <summary>
        /// Enemy chosen by other code through SetEnemy. Targeted skills hit it only while it is
        /// alive and not fake-dead; otherwise they search near the master.
        /// </summary>
        RoleCpt m_EnemyRoleCpt;
        public void SetEnemy(RoleCpt enemyCpt)
        {
            m_EnemyRoleCpt = enemyCpt;
        }

        public bool InSkill()
        {
            return CastSkillTime > 0;
        }

        public bool CheckIntoSkill()
        {
            if (SkillCDTimer < 0)
            {
                return true;
            }
            return false;
        }

        public bool CheckIntoWonder()
        {
            return WonderReady;
        }

        public void WonderStart()
        {
            WonderReady = false;
        }

        /// <summary>
        /// Cooldown and cast time are set before the targeted range check. With no enemy within
        /// SkillRange of the master, the skill still goes on cooldown and CastSkillTime still runs,
        /// but no cast animation starts.
        /// </summary>
        public void TriggerSkill()
        {
            curSkillData = new RoleSkillData();
            curSkillData.Init(MyPetData.MySkillList[0]);

            var skillBehData = Config.Instance.GetSkillBehaviorData(curSkillData.SkillBaseData.SkillEffect);
            // A missing behaviour entry leaves both timers untouched, so the skill stays ready and
            // the next check retries it.
            if (skillBehData == null)
            {
                Debug.LogError("Get Skill Fail： " + curSkillData.SkillBaseData.SkillEffect);
                return;
            }
            CastSkillTime = skillBehData.CastTime;
            SkillCDTimer = curSkillData.SkillCDInGame;

            if (skillBehData.IsTargeted)
            {
                List<RoleCpt> enemiesNearPet = null;
                if (!RoleManager.Instance.HasEnemyInRange(TargetRoleCpt, skillBehData.SkillRange, out enemiesNearPet,false))
                {
                    return;
                }
            }
            
            m_Animation.ToggleAnimation(AnimationTypeEnum.Run, false);
            m_Animation.TriggerAnimation(AnimationTypeEnum.Cast,
                                         skillBehData.AnimationID,
                                         skillBehData.CastTime);
        }
        
        public void OnSkill()
        {
            StartCoroutine(ProcessSkillEffect(curSkillData));
        }
        
        public void SetAoeCenter(Vector3 center)
        {
            aoeCenter = center;
        }

        /// <summary>
        /// Each of RepeatCount rounds spawns the self effect and sends a self message with the
        /// master as source and target. It then runs the AOE, targeted-AOE and targeted branches
        /// whose flags are set, in that order. waitedTime sums the waits in a round so that rounds
        /// start RepeatInterval apart: with RepeatInterval 2, HitDelay 0.5 and AoeCount 2 at
        /// AoeInterval 0.3, the round waits 0.8 inside and 1.2 after.
        /// </summary>
        IEnumerator ProcessSkillEffect(RoleSkillData _skillData)
        {
            isCastingSkill = true;
            var skillBehaviorData = Config.Instance.GetSkillBehaviorData(_skillData.SkillBaseData.SkillEffect);
            // For skills without a looping animation, the manager is triggered and the skill
            // data's own cooldown is reset once, before the rounds begin.
            if (!skillBehaviorData.isAnimationLoop)
            {
                RoleSkillAndTalentManager.Instance.TriggerMonsterAISH(_skillData);
                _skillData.SkillCDRemain = _skillData.SkillCDInGame;
            }

            Debug.Log(gameObject.name + "Start Process" + skillBehaviorData.SkillName);


            var repeatCount = skillBehaviorData.RepeatCount;
            while (repeatCount > 0)
            {
                var waitedTime = 0f;
                if (!string.IsNullOrEmpty(skillBehaviorData.FxName))
                {
                    var fx = GameObjectLib<FxObjectLib>.Instance.Apply(skillBehaviorData.FxName);
                    fx.transform.position = transform.position;
                    // Effects in this list are left unparented at the spawn point; any other
                    // effect is parented to the pet and moves with it.
                    var fxWithParentLibList = new BetterList<string>();
                    fxWithParentLibList.Add("Pet_RoarFx");
                    if (!fxWithParentLibList.Contains(skillBehaviorData.FxName))
                    {
                        fx.transform.parent = transform;
                    }
                    fx.transform.eulerAngles = transform.eulerAngles;
                }

                Singleton<StageShell>.Instance.RoleManagerLogic.ProcessSkillSelf(new SkillMessage("SkillMessage", TargetRoleCpt, TargetRoleCpt, _skillData, 0));
            

            // AOE hits are centred on the master with radius AoeRange. AoeCount 3 gives three hit
            // passes and two AoeInterval waits, since no wait follows the last pass.
            if (skillBehaviorData.IsAoe)
            {
                yield return new WaitForSeconds(skillBehaviorData.HitDelay);
                waitedTime += skillBehaviorData.HitDelay;

                var aoeCount = skillBehaviorData.AoeCount;
                while (aoeCount > 0)
                {
                    //as pet is very small, so I decide that, all the aoe effect will cast in a center that near the main role which is master of this pet
                    List<RoleCpt> rolesInNear = null;
                    if (RoleManager.Instance.HasEnemyInRange(TargetRoleCpt, skillBehaviorData.AoeRange, out rolesInNear,false))
                    {
                        foreach (var role in rolesInNear)
                            {
                                Singleton<StageShell>.Instance.RoleManagerLogic.ProcessSkillHit(new SkillMessage("SkillMessage", TargetRoleCpt, role, _skillData, skillBehaviorData.HitFxFixTime));
                            }
                        }

                    aoeCount--;
                    if (aoeCount > 0)
                    {
                        yield return new WaitForSeconds(skillBehaviorData.AoeInterval);
                        waitedTime += skillBehaviorData.AoeInterval;
                    }
                }
            }

            // The bullet arcs from BulletPosition to aoeCenter, and the area effect appears there
            // after TADelay. TACount hit passes around aoeCenter follow after a further HitDelay,
            // spaced by TAInterval and using AoeRange as radius.
            if (skillBehaviorData.IsTargetedAoe)
            {
                if (!string.IsNullOrEmpty(skillBehaviorData.SkillBulletFxName))
                {

                    var bulletFx = GameObjectLib<FxObjectLib>.Instance.Apply(skillBehaviorData.SkillBulletFxName);
                    bulletFx.transform.position = BulletPosition.position;
                    bulletFx.GetComponent<ParabolaTrack>().InitializeFxTrack(aoeCenter);
                }
                yield return new WaitForSeconds(skillBehaviorData.TADelay);
                waitedTime += skillBehaviorData.TADelay;

                //TargetedAoe fx will display near aoe center
                if (!string.IsNullOrEmpty(skillBehaviorData.TAFxName))
                {
                    var fx = GameObjectLib<FxObjectLib>.Instance.Apply(skillBehaviorData.TAFxName);
                    fx.transform.position = aoeCenter;
                }
                
                yield return new WaitForSeconds(skillBehaviorData.HitDelay);
                waitedTime += skillBehaviorData.HitDelay;

                var aoeCount = skillBehaviorData.TACount;
                while (aoeCount > 0)
                {    
                    List<RoleCpt> rolesToBeHit = null;
                    if (RoleManager.Instance.HasEnemyInRange(TargetRoleCpt, aoeCenter, skillBehaviorData.AoeRange, out rolesToBeHit,false))
                    {
                            foreach (var role in rolesToBeHit)
                            {
                                Singleton<StageShell>.Instance.RoleManagerLogic.ProcessSkillHit(new SkillMessage("SkillMessage", TargetRoleCpt, role, _skillData, skillBehaviorData.HitFxFixTime));
                            }
                        }

                    aoeCount--;
                    if (aoeCount > 0)
                    {
                        Debug.Log(gameObject.name + "Repeat Skill" + skillBehaviorData.SkillName);
                        yield return new WaitForSeconds(skillBehaviorData.TAInterval);
                        waitedTime += skillBehaviorData.TAInterval;
                    }
                }
            }

            // With a bullet effect, the bullet goes to the stored enemy if it is alive and not
            // fake-dead, else to the first enemy within 4 units of the master. The bullet receives
            // the skill data, and no hit message is sent here.
            if (skillBehaviorData.IsTargeted)
            {
                //if the player's trap and pet's skillrange is too small, pet can not cast at the enemy
                //so in these case, if player has targeted the enemy, random   pet will pick one enemy and cast skill
                //while in normal case, pet will cast at the enemy which player targeted
                    

                if (!string.IsNullOrEmpty(skillBehaviorData.SkillBulletFxName))
                {
                    var bulletFx =
                        GameObjectLib<FxObjectLib>.Instance.Apply(skillBehaviorData.SkillBulletFxName);
                    bulletFx.transform.position = BulletPosition.position;

                    List<RoleCpt> enemiesNearMaster = null;
                    if (m_EnemyRoleCpt != null && m_EnemyRoleCpt.RoleBehaviorData.ALive &&
                        !m_EnemyRoleCpt.RoleData.IsUnderFakeDead)
                    {
                        bulletFx.GetComponent<ParabolaTrack>().Initialize(m_EnemyRoleCpt, TargetRoleCpt, false);
                        bulletFx.GetComponent<ParabolaTrack>().bulletSkillData = _skillData;
                    }
                    else if (RoleManager.Instance.HasEnemyInRange(TargetRoleCpt, 4f, out enemiesNearMaster, false))
                    {
                        if (enemiesNearMaster.Count > 0)
                        {
                            bulletFx.GetComponent<ParabolaTrack>().Initialize(enemiesNearMaster[0], TargetRoleCpt, false);
                            bulletFx.GetComponent<ParabolaTrack>().bulletSkillData = _skillData;
                        }

                    }
                    else
                    {
                        // No target was found, so the spawned bullet goes straight back to the
                        // effect pool under its own name.
                        GameObjectLib<FxObjectLib>.Instance.Recycle(bulletFx.name, bulletFx);
                    }

                    // yield break ends the coroutine, so a targeted skill with a bullet effect
                    // runs one round whatever RepeatCount says.
                    isCastingSkill = false;
                    yield break;
                }

                // Without a bullet, one hit lands after HitDelay on the stored enemy, else on the
                // first enemy within SkillRange of the master; with neither, the round hits
                // nothing.
                yield return new WaitForSeconds(skillBehaviorData.HitDelay);
                waitedTime += skillBehaviorData.HitDelay;

                List<RoleCpt> rolesInNear_= null;
                if (m_EnemyRoleCpt != null && m_EnemyRoleCpt.RoleBehaviorData.ALive &&
                    !m_EnemyRoleCpt.RoleData.IsUnderFakeDead)
                {
                    Singleton<StageShell>.Instance.RoleManagerLogic.ProcessSkillHit(new SkillMessage("SkillMessage",
                                                                                                     TargetRoleCpt,
                                                                                                     m_EnemyRoleCpt,
                                                                                                     _skillData,
                                                                                                     skillBehaviorData
                                                                                                         .
                                                                                                         HitFxFixTime));
                }

                else if (RoleManager.Instance.HasEnemyInRange(TargetRoleCpt, skillBehaviorData.SkillRange,
                                                              out rolesInNear_,false) && rolesInNear_.Count > 0)
                {

                    Singleton<StageShell>.Instance.RoleManagerLogic.ProcessSkillHit(new SkillMessage("SkillMessage",
                                                                                                     TargetRoleCpt,
                                                                                                     rolesInNear_[0],
                                                                                                     _skillData,
                                                                                                     skillBehaviorData
                                                                                                         .
                                                                                                         HitFxFixTime));

                }
            }


            repeatCount--;
            if (repeatCount > 0)
            {
                yield return new WaitForSeconds(skillBehaviorData.RepeatInterval-waitedTime);
            }
            }

            // Reached only after all rounds; the bullet branch resets the flag itself before
            // leaving early.
            isCastingSkill = false;
        }


        /// <summary>
        /// For each passive skill, removes and then reapplies its effect on this pet; active skills
        /// are skipped.
        /// </summary>
        public void ResetPetBuff()
        {

            if (MyPetData.MySkillList.Count !=0)
            {
                foreach (var mySkillListData in MyPetData.MySkillList)
                {
                    
                    if (mySkillListData.SkillType == SkillType.Passive)
                    {

                        var _RoleSkillData = new RoleSkillData();
                        _RoleSkillData.Init(mySkillListData);
                        RoleSkillAndTalentManager.Instance.LosePetPassiveEffect(_RoleSkillData,this);
                        RoleSkillAndTalentManager.Instance.GetPetPassiveEffect(_RoleSkillData,this);
                  }
                }
             
            }
        }

        /// <summary>
        /// Applies the effect of each passive skill, each wrapped in a fresh RoleSkillData;
        /// LoseAllPetBuffs undoes it with the same selection.
        /// </summary>
        public void GetAllPetBuffs()
        {
            if (MyPetData.MySkillList.Count !=0)
            {
                foreach (var mySkillListData in MyPetData.MySkillList)
                {
                    
                    if (mySkillListData.SkillType == SkillType.Passive)
                    {

                        var _RoleSkillData = new RoleSkillData();
                        _RoleSkillData.Init(mySkillListData);

                        RoleSkillAndTalentManager.Instance.GetPetPassiveEffect(_RoleSkillData,this);
                  }
                }
             
            }
        }

        public void LoseAllPetBuffs()
        {
            if (MyPetData.MySkillList.Count !=0)
            {
                foreach (var mySkillListData in MyPetData.MySkillList)
                {
                    
                    if (mySkillListData.SkillType == SkillType.Passive)
                    {

                        var _RoleSkillData = new RoleSkillData();
                        _RoleSkillData.Init(mySkillListData);

                        RoleSkillAndTalentManager.Instance.LosePetPassiveEffect(_RoleSkillData,this);
                  }
                }
             
            }
        }
        
        /// <summary>
        /// Buffs are removed first, while the pet and its MyPetData are still in place; then the
        /// pet is handed to RoleManager.
        /// </summary>
        public void Recycle()
        {
            LoseAllPetBuffs();
            RoleManager.Instance.RecyclePet(this);
        }
    }
}
