/*
 * Shows popups when game data changes, and handles taps and the back key for windows. Init
 * registers EventHandler on the "Data" message channel; new equipment, new fashion and power
 * changes then open prompts, but some open windows or boss stages stop them. Every frame, Update
 * closes a popup when its "mask" collider is clicked through the UI camera. Escape either uses the
 * QuickSDK exit or asks before quitting. The attribute diff helpers compare two attribute maps and
 * return the changed ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IxdeZo.DataInterface;
using FensaVel;
using FensaVel.UI;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
	using Camera = UnityEngine.Camera;
	/// <summary>
	/// 弹窗信息监听管理
	/// </summary>
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class PopupManager : MonoSingleton<PopupManager>
	{

		bool m_isListening = false;

		public bool IsListening
		{
			get { return m_isListening; }
			set { m_isListening = value; }
		}

		private Camera uiCamera;

		/// <summary>
		/// Finds the camera by the GameObject name "UICamera" on first use and caches it. It
		/// searches again only while the cached value is null.
		/// </summary>
		private Camera UICamera
		{
			get
			{
				if (uiCamera == null)
				{
					uiCamera = GameObject.Find("UICamera").GetComponent<Camera>();
				}
				return uiCamera;
			}
		}

		private SLAttri[] SLAttriOrder = new SLAttri[]
		{
			SLAttri.HP,
			SLAttri.Hit,
			SLAttri.Dodge,
			SLAttri.AttackSpeed,
			SLAttri.Critical,
			SLAttri.Tenacity,
			SLAttri.PhyAttack,
			SLAttri.Armour,
			SLAttri.Arp,
			SLAttri.MagAttack,
			SLAttri.MagicRes,
			SLAttri.Mgp

		};

		public void Register(string type)
		{
			// Every event raised on the given channel is passed to EventHandler, which then checks
			// the key.
			Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
		}

		public void Obsolete()
		{

		}

		/// <summary>
		/// 数据改变监听处理
		/// </summary>
		public void EventHandler(string key, Hashtable hash)
		{
			if (key == "GetEquip")
			{
				// Only new equipment starts a prompt, and nothing happens while OfflineBonusPopup
				// is open.
				var equip = hash["newValue"] as EquipInfo;
				//背包界面 和商店界面打开时 弹窗通知

				if (!equip.IsNew)
				{
					return;
				}

				if (Singleton<MMUIManager>.Instance.IsWindowOpen("OfflineBonusPopup"))
				{
					return;
				}

				var curStageState = Singleton<StageStateManager>.Instance.CurStageState;

				// The prompt shows only while the melt or store window is open. Its yes action
				// opens ChangeEquipPopup for that equipment's slot.
				if (Singleton<MMUIManager>.Instance.IsWindowOpen("MeltWindow")
					|| Singleton<MMUIManager>.Instance.IsWindowOpen("StoreWindow"))
				{
					Action ga = () => { Singleton<MMUIManager>.Instance.OpenWindow("ChangeEquipPopup", MMUIHelper.Hash("EquipPosition", equip.EquipPosition.ToString())); };

					Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash( "content", Localization.Get("getBetterEquip"), "action_yes", ga));
				}
			}
			else if (key == "GetFashion")
			{
				var fashion = hash["newValue"] as FashionInfo;

                if (!fashion.IsNew)
                {
                    return;
                }

                if (Singleton<MMUIManager>.Instance.IsWindowOpen("OfflineBonusPopup"))
                {
                    return;
                }

                var curStageItState = Singleton<StageStateManager>.Instance.CurStageState;
				// Fashion prompts are also skipped during boss and dungeon boss challenges, and
				// are shown only over the store window.
				if (curStageItState == StageState.ChallengeBoss || curStageItState == StageState.ChallengeDungeonBoss)
				{
					return;
				}

				if (Singleton<MMUIManager>.Instance.IsWindowOpen("StoreWindow"))
				{
					Action ga = () =>
					{
                        Singleton<MMUIManager>.Instance.OpenWindow("ChangeFashionPopup", MMUIHelper.Hash("FashionPosition", fashion.FaPosition));
                    };

					Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", "获得了崭新的时装，赶紧去穿上吧！", "action_yes", ga));
				}
            }
            else if (key == "TotalPowerChange")
            {
                //属性有影响的变化
                var proList = hash["newValue"] as List<string>;

                // A null or empty list is ignored, and no power popup opens while LoadingPopup is
                // showing.
                if (proList != null && proList.Count > 0 && !Singleton<MMUIManager>.Instance.IsWindowOpen("LoadingPopup"))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow("ShortPopUpWindow", MMUIHelper.Hash("MessageList", proList,"PowerChange",true));
                }
            }
		}

		public void Init()
		{
			Register("Data");
		}


		private void OnDestroy()
		{

		}


		private void Update()
		{
			//鼠标点击空白处关闭窗口
			if (Input.GetMouseButtonDown(0))
			{
				RaycastHit hit;
				Ray ray = UICamera.ScreenPointToRay(Input.mousePosition);
				// Closes only a PopUp-type window that has EnableSpaceClose set and reports
				// IsReadyForGuider, and only when the clicked collider is named "mask".
				if (Physics.Raycast(ray, out hit))
				{
					if (hit.collider.gameObject.name == "mask")
					{
						MMUIBaseWindow win = hit.collider.gameObject.GetComponentInParent<MMUIBaseWindow>();
						if (win != null && win.WindowInfo.WindowType == UIWindowType.PopUp && win.WindowInfo.EnableSpaceClose)
						{
							if (win.IsReadyForGuider)
							{
								Singleton<MMUIManager>.Instance.CloseWindow(win.WindowInfo.WindowKeyName);
							}
						}
					}
				}
			}
			//返回键关闭窗口 && 退出应用
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				// When the QuickSDK channel has its own exit dialog, the SDK handles exit.
				// Otherwise a confirm popup calls OnEndPlay and then Application.Quit.
				if (MonoSingleton<MMSDKBrige>.Instance.AndroidSdkType == MMSDKBrige.AndroidSDKType.QuickSDK &&
					quicksdk.QuickSDK.getInstance().isChannelHasExitDialog())
				{
					quicksdk.QuickSDK.getInstance().exit();
				}
				else
				{
					Action ga = () =>
					{
						IxviVexBrige.OnEndPlay();
						Application.Quit();
					};
					Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", Localization.Get("sureQuitGame"), "action_yes", ga));
				}
			}
		}

		/// <summary>
		/// 属性降低列表
		/// </summary>
		private Dictionary<SLAttri, float> GetLoweredAttriList(Dictionary<SLAttri, float> last, Dictionary<SLAttri, float> cur)
		{
			// Keys missing from cur are kept with their old positive value. Keys that dropped by
			// at least 1 are kept as a negative difference, e.g. 100 to 98 gives -2, while 100 to
			// 99.5 is left out.
			var rt = new Dictionary<SLAttri, float>();

			foreach (var kv in last)
			{
				var key = kv.Key;
				var value = kv.Value;

				if (!cur.ContainsKey(key))
				{
					rt.Add(key, value);
				}

				if (cur.ContainsKey(key) && cur[key] < value && (value - cur[key]) >= 1)
				{
					rt.Add(key, cur[key] - value);
				}
			}

			return rt;
		}

		/// <summary>
		/// 有增无减
		/// </summary>
		private Dictionary<SLAttri, float> GetRisedAttriList(Dictionary<SLAttri, float> last, Dictionary<SLAttri, float> cur)
		{
			// Keys new in cur are kept with their full value. Keys that rose by at least 1 are
			// kept as the positive gain, e.g. 50 to 53 gives 3.
			var rt = new Dictionary<SLAttri, float>();

			foreach (var kv in cur)
			{
				var key = kv.Key;
				var value = kv.Value;

				if (!last.ContainsKey(key))
				{
					rt.Add(key, value);
				}

				if (last.ContainsKey(key) && (value - last[key]) >= 1)
				{
					rt.Add(key, value - last[key]);
				}
			}

			return rt;
		}


		/// <summary>
		/// 属性变化列表
		/// </summary>
		private Dictionary<SLAttri, float> GetChangedAttriList(Dictionary<SLAttri, float> last, Dictionary<SLAttri, float> cur)
		{
			// Adding the risen entries cannot hit a duplicate key. A lowered key was either absent
			// from cur or decreased, and a risen key was either absent from last or increased, so
			// no key is in both.
			var rt = GetLoweredAttriList(last, cur);

			var rised = GetRisedAttriList(last, cur);
			foreach (var kv in rised)
			{
				rt.Add(kv.Key, kv.Value);
			}

			return rt;
		}

	}
}
