/*
 * Holds tunable global numbers as public fields on one MonoSingleton component. These cover
 * talent, pet and service prices, per-mode monster damage and HP multipliers, the coin/exp monster
 * spawn rate and the expected local-save key count. Other systems read the values from the shared
 * instance.
 */
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// 全局数值：抽奖和服务价格、各玩法怪物的攻击/血量倍率，以及本地存档完整性检查用的 LocalKeyNum。
    /// </summary>
    public class UniData : MonoSingleton<UniData>
    {
        // 天赋抽奖：友情币单抽/十连，钻石单抽/十连
        public int SilverOncePrice = 10;
        /// <summary>
        /// Each ten-pull price is nine single pulls: 90 against 10 here and 900 against 100 for
        /// diamonds.
        /// </summary>
        public int SilverTencePrice = 90;
        public int GoldOncePrice = 100;
        public int GoldTencePrice = 900;
        // 钻石十连每次未出传说天赋时增加的幸运权重
        public int GoldTenceLuckWeightDelta = 10;

        // 宠物抽奖单抽/十连，宠物洗练每个属性槽消耗的道具数
        public int PetOncePrice = 100;
        /// <summary>
        /// Pet pulls follow the same nine-for-ten ratio as talent pulls: 900 against 100.
        /// </summary>
        public int PetTencePrice = 900;
        public int PetWashNum = 2;

        public int DevelopFundPrice = 1000;
        public int ChangeNamePrice = 200;
        public int SendFriendCoinNumOnce = 5;

        // 竞技场防守方血量加成
        public float PVPDefenceHPBonus = 1.5f;

        // 各玩法怪物攻击/血量倍率
        public float NormalCreepDMGScale = 1f;
        public float NormalCreepHPScale = 1f;
        public float NormalBossDMGScale = 1f;
        public float NormalBossHPScale = 1f;
        public float DungeonBossDMGScale = 1f;
        public float DungeonBossHPScale = 1f;
        public float SecretCreepDMGScale = 1f;
        public float SecretCreepHPScale = 1f;
        public float SecretBossDMGScale = 1f;
        public float SecretBossHPScale = 1f;
        public float GuildBossDMGScale = 1f;
        public float GuildBossHPScale = 1f;
        public float CoinMonsterHPScale = 2f;
        /// <summary>
        /// Coin and exp monsters default to double HP (2f), while every other multiplier starts at
        /// 1f, which means no change.
        /// </summary>
        public float ExpMonsterHPScale = 2f;

        // 第 8 关之后每波出现金币怪/经验怪的百分比
        public int GoldExpMonsterBornRatio = 10;

        /// <summary>
        /// 一个英雄完整存档（LocalDataManager.SaveAllData）在 LocalSaveDataManager.DataKeyList 里的键数：
        /// HeroInfo 18 个、各模块 48 个、新手引导 1 个。ServerDataManager.ValidateLocalData 与本地键数
        /// 相差超过 10 时（例如换了设备、本地没有存档）改用服务器的完整存档。
        /// </summary>
        public int LocalKeyNum = 67;
    }
}
