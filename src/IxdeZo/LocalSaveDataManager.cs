/*
 * Persists player data in Unity PlayerPrefs, scoping most keys to the current hero by prefixing
 * BaseKey. SaveData writes a value through DBHelper, records its key in DataKeyList and increments
 * DataVersion. It then re-saves this manager under its own key, so the key list and version
 * persist too. The typed helpers for strings, floats, bools and dates write PlayerPrefs directly
 * and are not tracked in DataKeyList or DataVersion.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using FensaVel;
using FensaVel.Helper;
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo
{
	public class LocalSaveDataManager : SerializeSingleton<LocalSaveDataManager>, ISerializeKey
	{
		/// <summary>
		/// Holds every key passed to SaveData, including prefixed ones. The check in SaveData keeps
		/// the entries unique.
		/// </summary>
		public List<string> DataKeyList = new List<string>();
		
		public string key
		{
			get
			{
				return "_LocalDataConfig";
			}
		}

		public int DataVersion { get; set; }

		public string GameVersion
		{
			get
			{
				return "1.0";
			}
		}
		
		public string BaseKey
		{
			// Read on every call, so switching CurHero changes which saved values the hero-scoped
			// methods reach.
			get { return User.Me.CurHero.BaseKey; }
		}
		

		public void SaveHeroData (string dataKey, object value)
		{
			// The prefixed key, not dataKey alone, is what SaveData records in DataKeyList.
			this.SaveData (BaseKey + dataKey, value);
		}

		public T LoadHeroData<T> (string key) where T : class
		{
			return this.LoadData<T> (BaseKey + key);
		}

		public List<T> LoadHeroDataList<T> (string key) where T : class
		{
			return this.LoadDataList<T> (BaseKey + key);
		}

		public void SaveData (string dataKey, object value)
		{
		    if (!DataKeyList.Contains(dataKey))
		    {
		        DataKeyList.Add(dataKey);
		    }
			DBHelper.Instance.SavePlayerPrefs (dataKey, value);
			DataVersion++;
			// Runs after DataVersion++ so the stored copy of this manager carries the new version
			// and the updated key list.
			DBHelper.Instance.SavePlayerPrefs (key, this);
		}
		
		public void SaveString (string dataKey, string value)
		{
			PlayerPrefs.SetString(BaseKey + dataKey, value);
		}
		
		
		public void SaveFloat (string dataKey, float value)
		{
			PlayerPrefs.SetFloat(BaseKey + dataKey, value);
		}

		public void SaveBool(string dataKey, bool value)
		{
			PlayerPrefsX.SetBool(BaseKey + dataKey, value);
		}

		public string LoadString (string dataKey)
		{
			return PlayerPrefs.GetString(BaseKey + dataKey);
		}
		
		public float LoadFloat (string dataKey)
		{
			return PlayerPrefs.GetFloat(BaseKey + dataKey);
		}

		public bool LoadBool(string dataKey)
		{
			return PlayerPrefsX.GetBool(BaseKey + dataKey);
		}

		public void SaveDateTime(string dataKey, DateTime value)
		{
			PlayerPrefsX.SetDateTime(BaseKey + dataKey, value);
		}

		public DateTime LoadDateTime(string dataKey)
		{
			return PlayerPrefsX.GetDateTime(BaseKey + dataKey);
		}

		/// <summary>
		/// Uses key exactly as given, with no BaseKey prefix. LoadHeroData adds the prefix before
		/// calling this.
		/// </summary>
		public T LoadData<T> (string key) where T : class
		{
			return DBHelper.Instance.LoadPlayerPref<T> (key);
		}

		public List<T> LoadDataList<T> (string key) where T : class
		{
			return DBHelper.Instance.LoadPlayerPrefs<T> (key);
		}
	}
}
