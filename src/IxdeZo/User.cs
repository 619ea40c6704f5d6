/*
 * Keeps the player's roster of saved heroes and the active hero, reached through the shared static
 * instance. Creating or selecting a hero takes a copy of the hero manager's template for that
 * type, stamps it with the player's name and UUID, and points the local data manager at that hero
 * type. Creating also notifies the data manager that new data exists.
 */
using IxdeZo.Data;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;
namespace IxdeZo
{
    [Hotfix(HotfixFlag.Stateless), LuaCallCSharp(GenFlag.No)]
    public class User
    {
        public User()
        {
            this.HeroBaseList = new List<HeroBaseData>();
        }

        public void CreateNewHero(HeroType type, string userHeroName, string heroUUID)
        {
            Singleton<LocalDataManager>.Instance.SetHeroBasedData(type);
            // The dictionary indexer throws KeyNotFoundException for a type the hero manager has
            // not registered.
            HeroInfo copy = Singleton<HeroManager>.Instance.HeroTypeDic[type].GetCopy();
            this.CurHero = copy;
            this.CurHero.UserHeroName = userHeroName;
            this.CurHero.HeroUUID = heroUUID;
            // Runs only after CurHero carries its name and UUID.
            Singleton<LocalDataManager>.Instance.OnNewDataCreated();
        }
        public int GetUnlockedSlotNum()
        {
            // One slot is always open, and each rule below adds one, up to four; an upgraded hero
            // at level 5 gives 1+1+1 = 3.
            int num = 1;
            // An empty roster keeps one slot; int.Parse throws on a non-numeric level string.
            if (this.HeroBaseList.Any(t => int.Parse(t.UserHeroLevel) >= 20 || t.IsUpgrade))
            {
                num++;
            }
            if (this.HeroBaseList.Any(t => t.IsUpgrade))
            {
                num++;
            }
            if (this.HeroBaseList.Any(t => t.IsRevival))
            {
                num++;
            }
            return num;
        }
        public void SelectHero(HeroType type, string userHeroName, string heroUUID)
        {
            HeroInfo copy = Singleton<HeroManager>.Instance.HeroTypeDic[type].GetCopy();
            this.CurHero = copy;
            this.CurHero.UserHeroName = userHeroName;
            this.CurHero.HeroUUID = heroUUID;
            Debug.Log("UUID is = " + heroUUID);
            Singleton<LocalDataManager>.Instance.SetHeroBasedData(copy.HeroType);
        }

        /// <summary>
        /// Shared instance used by other code.
        /// </summary>
        public static User Me = new User();
        public List<HeroBaseData> HeroBaseList;
        public string UserId
        {
            get;
            set;
        }

        public HeroInfo CurHero
        {
            get;
            private set;
        }
    }
}
