/*
 * Builds two lookups of hero templates, one by class and one by id, from the HeroDataList JSON in
 * the localdata bundle, through JsonHelper and the HeroInfo constructor.
 */
using System.Collections.Generic;
using IxdeZo.AB;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 英雄职业表：每个职业一个模板（HeroTypeDic[type].GetCopy() 得到新英雄的初始数据）。
    /// 职业表是数据包 "localdata" 里的 TextAsset "HeroDataList"。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class HeroManager : Singleton<HeroManager>
    {
        public Dictionary<HeroType, HeroInfo> HeroTypeDic = new Dictionary<HeroType, HeroInfo>();

        public Dictionary<int, HeroInfo> HeroIdDic = new Dictionary<int, HeroInfo>();

        public override void InitLocalData()
        {
            // Clearing first means a repeat call drops rows that left the table instead of keeping
            // stale ones.
            HeroTypeDic.Clear();
            HeroIdDic.Clear();
            TextAsset table = Singleton<AssetBundleManager>.Instance.AssetBundleData.LoadAsset<TextAsset>("HeroDataList");
            foreach (HeroData data in JsonHelper.JsonToClasses<HeroData>(table.text))
            {
                HeroInfo hero = new HeroInfo(data);
                // Assigning through the indexer lets a later row with a repeated class or id
                // replace the earlier one instead of throwing.
                HeroTypeDic[hero.HeroType] = hero;
                HeroIdDic[hero.ID] = hero;
            }
        }
    }
}
