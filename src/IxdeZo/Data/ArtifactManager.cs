/*
 * Loads the artifact table from the asset bundle data into ArtifactDic during InitLocalData. The
 * dictionary is keyed by ID, and each entry is an ownerless template ArtifactInfo. ArtifactInfo's
 * save-data constructor reads its templates from here. GetArtifactByDungeonId scans the values
 * linearly.
 */
using System.Collections.Generic;
using IxdeZo.AB;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 神器表：神器ID → 神器模板。表是数据包 "localdata" 里的 TextAsset "ArtifactDataList"。
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class ArtifactManager : Singleton<ArtifactManager>
    {
        public Dictionary<int, ArtifactInfo> ArtifactDic = new Dictionary<int, ArtifactInfo>();

        public override void InitLocalData()
        {
            // Clearing first lets a repeated call rebuild the table. Add throws if the table
            // contains a duplicate ID.
            ArtifactDic.Clear();
            TextAsset table = Singleton<AssetBundleManager>.Instance.AssetBundleData.LoadAsset<TextAsset>("ArtifactDataList");
            foreach (ArtifactData data in JsonHelper.JsonToClasses<ArtifactData>(table.text))
            {
                ArtifactDic.Add(data.ID, new ArtifactInfo(data));
            }
        }

        /// <summary>
        /// 该地牢的神器模板，没有时返回 null
        /// </summary>
        public ArtifactInfo GetArtifactByDungeonId(int dungeonId)
        {
            // Returns the first match in the dictionary's enumeration order. A dungeon with no
            // artifact returns null.
            foreach (ArtifactInfo artifact in ArtifactDic.Values)
            {
                if (artifact.DungeonId == dungeonId)
                {
                    return artifact;
                }
            }
            return null;
        }
    }
}
