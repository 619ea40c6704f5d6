/*
 * Wraps a hero's or monster's static data (IRoleData) and derives live combat values from it.
 * Multiplicative ratios scale base stats, and additive fields add effects on top. RefreshSkills
 * builds the skill list from the data's own list, reusing existing RoleSkillData objects by
 * SkillID, and Register makes it rerun on data events. IsCrit needs SetRoleCpt and SetEnemy to
 * have been called first.
 */
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.DataInterface;
using IxdeZo.Role;
using IxdeZo.Skill;
using UnityEngine;

/// <summary>
/// 战斗中一个角色的运行时数据：静态属性 Mydata（英雄或怪物）加上被 Buff、光环和玩法修改的各种倍率，
/// 当前血量比例、存活/假死/重生标记和技能冷却。RoleDataManager 按这些数值结算伤害。
/// 乘法倍率初始为 1，加法数值（溅射、闪避失误、反伤、吸血、额外暴击率）初始为 0。
/// </summary>
public class RoleData : IRoleBehaviorData
{
    // 英雄职业的基础出手间隔(秒)和射程(0 为近战)，职业表里没有这两项
    private static readonly Dictionary<HeroType, float> HeroAttackInterval = new Dictionary<HeroType, float>
    {
        { HeroType.Warrior, 1.0f }, { HeroType.Knight, 1.2f }, { HeroType.Archer, 1.0f }, { HeroType.Mage, 1.2f }
    };
    /// <summary>
    /// A range of 0 makes FightMode Melee; Archer and Mage at 5 fight as Shoot.
    /// </summary>
    private static readonly Dictionary<HeroType, float> HeroShootRange = new Dictionary<HeroType, float>
    {
        { HeroType.Warrior, 0f }, { HeroType.Knight, 0f }, { HeroType.Archer, 5f }, { HeroType.Mage, 5f }
    };
    /// <summary>
    /// Applies to any role whose data is not a MonsterInfo, and so does DefaultModelRadius below.
    /// </summary>
    private const float HeroMoveSpeed = 4f;
    private const float DefaultModelRadius = 0.3f;
    /// <summary>
    /// HitAoeRange always returns this, whatever AttackAOERatio is; that ratio only decides
    /// HasHitAoe.
    /// </summary>
    private const float AoeRange = 1.5f;

    public IRoleData Mydata { get; private set; }

    /// <summary>
    /// A ratio of 1 leaves a stat unchanged. For example, Attack 100 with PhysicAttackRatio 1.2 and
    /// GameModeAttackRatio 0.5 gives CurrentPhyAttack 60.
    /// </summary>
    public float AtkDamageRatio = 1f;
    public float AtkHurtRatio = 1f;
    public float SkillDamageRatio = 1f;
    public float SkillHurtRatio = 1f;
    public float LessHurtRatio = 1f;
    public float CritEffectRatio = 1f;
    public float CritValueRatio = 1f;
    public float TenacityValueRatio = 1f;
    public float DodgeValueRatio = 1f;
    public float HitValueRatio = 1f;
    public float ArmourRatio = 1f;
    public float MagicResRatio = 1f;
    public float PhysicAttackRatio = 1f;
    public float MagicAttackRatio = 1f;
    public float AttackSpeedRatio = 1f;
    public float CurMaxHPRatio = 1f;
    public float GameModeAttackRatio = 1f;
    public float GameModeMaxHPRatio = 1f;

    /// <summary>
    /// These are added, not multiplied. HasHitAoe turns true only once AttackAOERatio rises above
    /// 0.
    /// </summary>
    public float AttackAOERatio = 0f;
    public float AttackMissRatio = 0f;
    public float DamageCounterRatio = 0f;
    public float DamageLeechRatio = 0f;
    public float ExtraCritChance = 0f;

    // 当前血量占有效最大血量(MaxHP * GameModeMaxHPRatio * CurMaxHPRatio)的比例
    public float CurHPRatio = 1f;

    public bool IsRoleAlive = true;
    public bool IsUnderFakeDead = false;
    public bool IsReborning = false;
    public bool IsSummonedRole = false;

    /// <summary>
    /// This is the same list object that Skills returns, so RefreshSkills clearing and refilling it
    /// in place changes what every holder of that reference sees.
    /// </summary>
    private readonly List<RoleSkillData> skills = new List<RoleSkillData>();
    /// <summary>
    /// This is replaced by the data's own list reference on each refresh, not copied.
    /// </summary>
    private List<JewelSkillInfo> jewelSkills = new List<JewelSkillInfo>();
    private RoleCpt roleCpt;
    private RoleCpt enemy;

    public RoleData(IRoleData data)
    {
        Mydata = data;
        RefreshSkills();
    }

    /// <summary>
    /// 监听一类数据事件（英雄用 "Data"）：技能或宝石变化时重建技能与宝石技能列表，已有技能保留冷却。
    /// </summary>
    public void Register(string type)
    {
        Singleton<MessageManager>.Instance.AddListener(OnDataEvent, type);
    }

    private void OnDataEvent(string key, Hashtable hash)
    {
        // Keys are matched by substring, so any key containing "Skill" or "Jewel" triggers a
        // rebuild, and a null key is ignored.
        if (key != null && (key.Contains("Skill") || key.Contains("Jewel")))
        {
            RefreshSkills();
        }
    }

    internal void RefreshSkills()
    {
        // The snapshot is taken before Clear so that old entries can still be found and reused by
        // SkillID below.
        List<RoleSkillData> old = new List<RoleSkillData>(skills);
        skills.Clear();
        List<ISkillData> list = null;
        // If the data is neither HeroInfo nor MonsterInfo, list stays null, so skills ends up
        // empty and jewelSkills keeps its previous value.
        if (Mydata is HeroInfo)
        {
            list = ((HeroInfo)Mydata).MySkillList;
            jewelSkills = ((HeroInfo)Mydata).MyJewelSkillList;
        }
        else if (Mydata is MonsterInfo)
        {
            list = ((MonsterInfo)Mydata).MySkillList;
            jewelSkills = ((MonsterInfo)Mydata).MyJewelSkillList;
        }
        if (list == null)
        {
            // Reached with skills already cleared, so a null skill list leaves the role with no
            // skills.
            return;
        }
        foreach (ISkillData skill in list)
        {
            // Find returns the first match. If the new list repeats a SkillID, the same kept
            // object is added twice. Skills absent from the new list are dropped.
            RoleSkillData kept = old.Find(s => s.SkillBaseData.SkillID == skill.SkillID);
            if (kept != null)
            {
                // Only the data reference is swapped; the reused object keeps the rest of its
                // state.
                kept.SkillBaseData = skill;
                skills.Add(kept);
                continue;
            }
            RoleSkillData sd = new RoleSkillData();
            sd.Init(skill);
            skills.Add(sd);
        }
    }

    /// <summary>身上宝石带来的技能（RoleBuffManager.GetAJewelInfo 按 Id 查找）</summary>
    public List<JewelSkillInfo> JewelSkills
    {
        // When the field is null, a new empty list is returned on each call, so anything added to
        // it is lost.
        get { return jewelSkills ?? new List<JewelSkillInfo>(); }
    }

    private HeroInfo Hero
    {
        get { return Mydata as HeroInfo; }
    }

    private MonsterInfo Monster
    {
        get { return Mydata as MonsterInfo; }
    }

    private float Armour
    {
        // Data that is neither type gives 0, and MagicRes below does the same.
        get { return Hero != null ? Hero.Armour : Monster != null ? Monster.Armour : 0f; }
    }

    private float MagicRes
    {
        get { return Hero != null ? Hero.MagicRes : Monster != null ? Monster.MagicRes : 0f; }
    }

    public float CurrentArmour
    {
        get { return Armour * ArmourRatio; }
    }

    public float CurrentMagicRes
    {
        get { return MagicRes * MagicResRatio; }
    }

    // Mydata.Attack 已按伤害类型取物攻或魔攻
    public float CurrentPhyAttack
    {
        // Both attacks start from the same Mydata.Attack and differ only by their own ratio.
        get { return Mydata.Attack * PhysicAttackRatio * GameModeAttackRatio; }
    }

    public float CurrentMagAttack
    {
        get { return Mydata.Attack * MagicAttackRatio * GameModeAttackRatio; }
    }

    #region IRoleBehaviorData

    public string RoleName
    {
        get { return Hero != null ? Hero.RoleName : Monster != null ? Monster.RoleName : string.Empty; }
    }

    public RoleTypeEnum RoleType
    {
        // Any role without HeroInfo data reports Monster.
        get { return Hero != null ? Hero.RoleType : RoleTypeEnum.Monster; }
    }

    public int RoleId
    {
        get { return Hero != null ? Hero.ID : Monster != null ? Monster.ID : 0; }
    }

    public float MoveSpeed
    {
        get { return Monster != null ? Monster.MoveSpeed : HeroMoveSpeed; }
    }

    public float ModelRadius
    {
        get { return Monster != null ? Monster.ColliderRadius : DefaultModelRadius; }
    }

    public float ModelScale
    {
        get { return Monster != null ? Monster.ScaleValue : 1f; }
    }

    /// <summary>
    /// 出手间隔：基础间隔除以攻速倍率(AttackSpeedRatio 乘以 1 + 二级属性攻速)，倍率限制在 0.2 到 3 之间。
    /// </summary>
    public float AttackInterval
    {
        get
        {
            float baseInterval = 1f;
            float attackSpeed = 0f;
            if (Monster != null)
            {
                baseInterval = Monster.AttackInterval;
                attackSpeed = Monster.SLAttribute.AttackSpeed;
            }
            else if (Hero != null)
            {
                // On a missing hero type, TryGetValue sets baseInterval to 0, which the return
                // line turns into 1.
                HeroAttackInterval.TryGetValue(Hero.HeroType, out baseInterval);
                attackSpeed = Hero.finalAttribute.AttackSpeed;
            }
            // Example: a Knight (1.2) with AttackSpeed 0.5 and ratio 1 gives speed 1.5 and an
            // interval of 0.8. A ratio of 0.1 with AttackSpeed 0 is clamped to 0.2, giving 6.
            float speed = Mathf.Clamp(AttackSpeedRatio * (1f + attackSpeed), 0.2f, 3f);
            return (baseInterval > 0f ? baseInterval : 1f) / speed;
        }
    }

    public float ShootRange
    {
        get
        {
            if (Monster != null)
            {
                return Monster.ShootRange;
            }
            float range = 0f;
            if (Hero != null)
            {
                HeroShootRange.TryGetValue(Hero.HeroType, out range);
            }
            return range;
        }
    }

    /// <summary>按当前敌人掷一次暴击（RoleDataManager.GetCritChance）</summary>
    public bool IsCrit
    {
        get
        {
            // Stays false until both SetRoleCpt and SetEnemy have set components, and the enemy
            // has RoleData.
            if (roleCpt == null || enemy == null || enemy.RoleData == null)
            {
                return false;
            }
            // Random.value is never below 0, so a chance of 0 or less never crits.
            return Random.value < MonoSingleton<RoleDataManager>.Instance.GetCritChance(roleCpt, enemy);
        }
    }

    public bool HasHitAoe
    {
        get { return AttackAOERatio > 0f; }
    }

    public float HitAoeRange
    {
        get { return AoeRange; }
    }

    public List<RoleSkillData> Skills
    {
        get { return skills; }
    }

    public bool ALive
    {
        get { return IsRoleAlive; }
    }

    public float HpRatio
    {
        get { return CurHPRatio; }
    }

    public RoleFightMode FightMode
    {
        // Derived each time from ShootRange, so a monster's ShootRange or the hero type table
        // decides it.
        get { return ShootRange > 0f ? RoleFightMode.Shoot : RoleFightMode.Melee; }
    }

    public void SetEnemy(RoleCpt bh)
    {
        enemy = bh;
    }

    public void SetRoleCpt(RoleCpt role)
    {
        roleCpt = role;
    }

    #endregion
}
