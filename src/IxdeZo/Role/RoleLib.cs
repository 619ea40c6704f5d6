/*
 * Loads the role prefabs named in PrefabNames from Resources, one per frame, reports progress
 * through a callback and caches them for later lookups. Init first installs a StageRoleDataLogic
 * as both the hero and the monster data source when RoleDataManager lacks either, then starts the
 * load coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.Role
{
    /// <summary>
    /// 角色库：主场景加载的第二步，逐帧载入 Resources/Roles 下的英雄、怪物和宠物预制体（报告 0–1 的进度），
    /// 并把关卡的英雄/怪物数据来源交给 RoleDataManager（之前没有设置过的话）。
    /// </summary>
    public class RoleLib : MonoSingleton<RoleLib>
    {
        private const string LibPath = "Roles/";
        private static readonly string[] PrefabNames = { "Hero", "Monster", "Pet" };

        private readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        public void Init(Action<float> progress)
        {
            RoleDataManager dataManager = MonoSingleton<RoleDataManager>.Instance;
            if (dataManager.HeroDataLogic == null || dataManager.MonsterDataLogic == null)
            {
                // One instance serves as both sources and replaces both, even when only one was
                // missing.
                StageRoleDataLogic logic = new StageRoleDataLogic();
                dataManager.InitRoleDataLogic(logic, logic);
            }
            StartCoroutine(Load(progress));
        }

        private IEnumerator Load(Action<float> progress)
        {
            for (int i = 0; i < PrefabNames.Length; i++)
            {
                Prefab(PrefabNames[i]);
                // Yielding after each load spreads the work over frames. With three names,
                // progress reports 1/3, 2/3 and then 1.
                yield return null;
                if (progress != null)
                {
                    progress((i + 1f) / PrefabNames.Length);
                }
            }
        }

        private GameObject Prefab(string name)
        {
            GameObject prefab;
            // A cached null entry is loaded again on the next call.
            if (!prefabs.TryGetValue(name, out prefab) || prefab == null)
            {
                prefab = Resources.Load<GameObject>(LibPath + name);
                if (prefab == null)
                {
                    Debug.LogError("RoleLib: no role prefab " + LibPath + name);
                }
                prefabs[name] = prefab;
            }
            return prefab;
        }

        /// <summary>玩家阵营用英雄预制体，其余用怪物预制体</summary>
        public GameObject GetRolePrefab(RoleTypeEnum roleType)
        {
            // Any role type other than Player maps to the Monster prefab.
            return Prefab(roleType == RoleTypeEnum.Player ? "Hero" : "Monster");
        }

        public GameObject GetPetPrefab()
        {
            return Prefab("Pet");
        }
    }
}
