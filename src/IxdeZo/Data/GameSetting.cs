/*
 * Holds the background music volume, the sound effect volume and a per-colour equipment auto-sell
 * flag in one singleton. Each public setter applies the change and then persists every setting at
 * once. Both volumes default to 1 and all five colour flags to false, both in the constructor and
 * again in InitNewHeroData. Save writes through LocalSaveDataManager, copies the two volumes
 * straight into PlayerPrefs, and writes a marker key. Load restores values only when that marker
 * is present, then applies the volumes to audio itself.
 */
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using FensaVel.UI;
using System.Timers;
using NetWork;
using System.Diagnostics.Contracts;
using System.Net.Mail;
using LitJson;
using Pathfinding;
namespace IxdeZo.Data
{
	public class GameSetting : Singleton<GameSetting>
	{
        /// <summary>
        /// The defaults must be in place before anything else runs, because Save, Load and
        /// InitNewHeroData read EquipAutoSellData with the indexer, and that throws
        /// KeyNotFoundException for a missing colour.
        /// </summary>
        public GameSetting()
        {
            InitClassData();
        }

        private float bgmVolumn;
        public float BgmVolumn 
        {
            get
            {
                return bgmVolumn;
            }        
            set
            {
                bgmVolumn = value;
                // The new volume reaches the BGM player before it is stored, and every assignment
                // rewrites all settings through Save.
                MonoSingleton<BGMManager>.Instance.SetBGMVolumn(value);
                Save();
            }
        }

        private float audioVolumn;
        public float AudioVolumn
        {
            get
            {
                return audioVolumn;
            }
            set
            {
                audioVolumn = value;
                // AudioListener.volume is Unity's global listener volume, which runs from 0 to 1.
                AudioListener.volume = value;
                Save();
            }
        }

        /// <summary>
        /// This must hold all five EquipColor keys: Save and Load index each colour directly.
        /// </summary>
        public Dictionary<EquipColor, bool> EquipAutoSellData = new Dictionary<EquipColor, bool>();

        private void InitClassData()
        {
            bgmVolumn = 1;
            audioVolumn = 1;

            // Dictionary.Add throws on a duplicate key, so InitClassData must run only once per
            // instance, and the constructor is the one caller shown.
            EquipAutoSellData.Add(EquipColor.White, false);
            EquipAutoSellData.Add(EquipColor.Green, false);
            EquipAutoSellData.Add(EquipColor.Blue, false);
            EquipAutoSellData.Add(EquipColor.Purple, false);
            EquipAutoSellData.Add(EquipColor.Gold, false);
        }

        /// <summary>
        /// The indexer adds a colour that is not yet present rather than throwing. Save only writes
        /// the five fixed colours, so any other colour is not persisted.
        /// </summary>
        public void SetDropSetting(EquipColor color, bool autoSell)
        {
            EquipAutoSellData[color] = autoSell;
            Save();
        }

        /// <summary>
        /// This resets the values in memory only. Unlike the setters, it neither pushes the volumes
        /// to audio nor calls Save. It uses the indexer, so repeated calls do not throw.
        /// </summary>
        public override void InitNewHeroData()
        {
            bgmVolumn = 1;
            audioVolumn = 1;

            EquipAutoSellData[EquipColor.White] = false;
            EquipAutoSellData[EquipColor.Green] = false;
            EquipAutoSellData[EquipColor.Blue] = false;
            EquipAutoSellData[EquipColor.Purple] = false;
            EquipAutoSellData[EquipColor.Gold] = false;
        }

        public void Save()
        {
            LocalSaveDataManager.Instance.SaveFloat("_BgmVolumn", BgmVolumn);
            LocalSaveDataManager.Instance.SaveFloat("_AudioVolumn", AudioVolumn);


            // The volumes are also stored under the bare keys directly in PlayerPrefs. The
            // auto-sell flags go only through LocalSaveDataManager.
            PlayerPrefs.SetFloat("_BgmVolumn", BgmVolumn);
            PlayerPrefs.SetFloat("_AudioVolumn", AudioVolumn);

            LocalSaveDataManager.Instance.SaveBool("_EquipWhite", EquipAutoSellData[EquipColor.White]);
            LocalSaveDataManager.Instance.SaveBool("_EquipGreen", EquipAutoSellData[EquipColor.Green]);
            LocalSaveDataManager.Instance.SaveBool("_EquipBlue", EquipAutoSellData[EquipColor.Blue]);
            LocalSaveDataManager.Instance.SaveBool("_EquipPurple", EquipAutoSellData[EquipColor.Purple]);
            LocalSaveDataManager.Instance.SaveBool("_EquipGold", EquipAutoSellData[EquipColor.Gold]);

            // Load checks for this marker before restoring anything. Without it, Load keeps the
            // defaults.
            LocalSaveDataManager.Instance.SaveString("_SettingExisted", "exist");

            // Flushes the pending PlayerPrefs writes to storage.
            PlayerPrefs.Save();
        }

        public void Load()
        {
            // The marker is looked up in PlayerPrefs with LocalSaveDataManager's BaseKey in front
            // of the name.
            if (!PlayerPrefs.HasKey(LocalSaveDataManager.Instance.BaseKey + "_SettingExisted"))
                return;

            // Assigning the backing fields rather than the properties keeps Load from triggering
            // Save or applying each value halfway through.
            bgmVolumn = LocalSaveDataManager.Instance.LoadFloat("_BgmVolumn");
            audioVolumn = LocalSaveDataManager.Instance.LoadFloat("_AudioVolumn");

            EquipAutoSellData[EquipColor.White] = LocalSaveDataManager.Instance.LoadBool("_EquipWhite");
            EquipAutoSellData[EquipColor.Green] = LocalSaveDataManager.Instance.LoadBool("_EquipGreen");
            EquipAutoSellData[EquipColor.Blue] = LocalSaveDataManager.Instance.LoadBool("_EquipBlue");
            EquipAutoSellData[EquipColor.Purple] = LocalSaveDataManager.Instance.LoadBool("_EquipPurple");
            EquipAutoSellData[EquipColor.Gold] = LocalSaveDataManager.Instance.LoadBool("_EquipGold");

            // The setters were bypassed above, so the restored volumes must be pushed to the BGM
            // player and the listener here.
            MonoSingleton<BGMManager>.Instance.SetBGMVolumn(bgmVolumn);
            AudioListener.volume = audioVolumn;
        }
    }
}
