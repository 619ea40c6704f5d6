/*
 * Keeps the bundle named localdata up to date. UpdateAssetBundle reads the local manifest from the
 * persistent folder, or from the packaged folder if none is there, and then fetches the server
 * manifest over HTTP. FinishLoadServerManifest compares the hash each manifest records for
 * localdata. If they match, it reports completion. Otherwise it keeps the server manifest bytes
 * and downloads the bundle, and OnFinished writes the bundle and then that manifest into the
 * persistent folder, so the next run loads both from there. Progress and state names go to
 * ConfigUpdateEvent, and failed requests are retried using one shared counter.
 */
using UnityEngine;
using BestHTTP;
using System;
using System.IO;
using IxdeZo.Data;

namespace IxdeZo.AB
{
	public class AssetBundleManager : Singleton<AssetBundleManager> {

		public delegate void onLoadFinishedHandler ();
		public delegate void onLoadProgressHandler (float progress);

		//下载的原始数据，在内存中保存着
		private AssetBundle assetBundleData;
	
		//本地静态Manifest
		private AssetBundleManifest localAssetBundleManifest;
	
		//检测服务器Manifest
		private AssetBundleManifest serverAssetBundleManifest;

		//服务器Manifest原始数据，数据下载成功后再保存
		private byte[] serverManifestData;

		//local url
		public string StreamingPath = Application.dataPath+ "!assets/";
		//server url
		public string PersisPath = Application.persistentDataPath + "/";
	
		/// <summary>
		/// Loads on first access and caches the result. It prefers the persistent copy that
		/// OnFinished writes and falls back to the packaged copy. Once cached, the bundle is not
		/// reloaded here, even if a later download replaces the file.
		/// </summary>
		public AssetBundle AssetBundleData {
			get { 
				if(assetBundleData == null){
					string loadPath = File.Exists(PersisPath + "localdata") ? PersisPath : StreamingPath;
					assetBundleData = AssetBundle.LoadFromFile(loadPath + "localdata");
				}
				return assetBundleData; 
			}
		}
	
		public AssetBundleManifest LocalAssetBundleManifest{
			get{ return localAssetBundleManifest;}
		}
	
		public AssetBundleManifest ServerAssetBundleManifest{
			get{ return serverAssetBundleManifest;}
		}
	
		/// <summary>
		/// The platform folder name serves as both the manifest file name and the manifest bundle
		/// name. It is null on platforms the switch does not list.
		/// </summary>
		public string ManifestName{
			get{ return GetPlatformFolderForAssetBundles(Application.platform);}
		} 

		/// <summary>
		/// Holds the bundle download as a fraction from 0 to 1, updated only in OnProgress.
		/// </summary>
		private float progress = 0;

		public float Progress {
			get { return progress; }
		}

		public onLoadFinishedHandler onUpdateAssetBundleFinished;
		public onLoadProgressHandler onLoadAssetBundleProgress;
	
		//更新ab，或者开始更新ab
		private void LoadAssetBundle(){
            // Both the whole request and the connection have 8-second timeouts. The shown code
            // calls this only after a manifest mismatch, and again from OnFinished on failure.
            HTTPRequest request = new HTTPRequest(new Uri("http://bundles.example/IxdeZo/localdata"));
            request.MethodType = HTTPMethods.Get;
            request.Timeout = new TimeSpan(0, 0, 8);
            request.ConnectTimeout = new TimeSpan(0, 0, 8);
            request.Send();

            request.OnProgress = OnProgress;
            request.Callback = OnFinished;
		}

		/// <summary>
		/// This counter is shared by the manifest and bundle retries, and only a successful
		/// manifest response resets it to zero. The check allows a retry while the count is 0
		/// through 3, so there are up to four retries after the first attempt before the code gives
		/// up.
		/// </summary>
		private int _failCount = 0;

        private void OnProgress(HTTPRequest originalRequest, int downloaded, int downloadLength)
        {
            // For example, 512 of 2048 bytes gives 0.25, which is logged as 25%.
            progress = (float)downloaded / (float)downloadLength;
            Debug.Log("downloading: " + string.Format("{0:0%}", progress));

            if (onLoadAssetBundleProgress != null)
            {
                onLoadAssetBundleProgress(progress);
            }

			ConfigUpdateEvent.Instance.InvokeUpdateStateChange("Updating", progress);
        }

        private void OnFinished(HTTPRequest originalRequest, HTTPResponse response)
        {
            if (response != null && response.IsSuccess) {
                Debug.Log("update assetBundle finished");
            
				// The bundle is written before the manifest, so the saved manifest never describes
				// bundle bytes that failed to arrive.
				File.WriteAllBytes(PersisPath + "localdata", response.Data);

				if (serverManifestData != null) {
					File.WriteAllBytes(PersisPath + ManifestName, serverManifestData);
				}

				if (onUpdateAssetBundleFinished != null) {
					onUpdateAssetBundleFinished();
				}

				ConfigUpdateEvent.Instance.InvokeUpdateStateChange("FinishUpdating", null);
			}
			else
            {
                Debug.Log("download newest assetbundle data fail : tring again");
                if (_failCount <= 3)
                {
                    _failCount++;
                    LoadAssetBundle();
                }
                else
                {
                    MessageHelper.ShowShortMessage("更新服务器配置数据失败，请检查网络！");
                }
            }
        }

		/// <summary>
		/// The local manifest is read synchronously before the server request goes out, so
		/// CompareManifest already has it when the response arrives.
		/// </summary>
		public void UpdateAssetBundle(){
			LoadLocalManifest ();

			LoadServerManifest ();

			ConfigUpdateEvent.Instance.InvokeUpdateStateChange("StartCheck", null);
		}

		private void LoadLocalManifest(){	
			// Prefers a manifest saved by an earlier update over the one packaged with the build.
			string loadPath = File.Exists(PersisPath + ManifestName) ? PersisPath : StreamingPath;
			loadPath += ManifestName;

			Debug.Log ("Local Manifest Path = " + loadPath);
		
			AssetBundle ab = AssetBundle.LoadFromFile (loadPath);

			Debug.Log ("Is AssetBundle Load OK : " + (ab != null));

			localAssetBundleManifest = (AssetBundleManifest)ab.LoadAsset ("AssetBundleManifest",typeof(AssetBundleManifest));
		
			// Unload(false) frees the bundle's data, but the manifest object already loaded from
			// it stays usable.
			ab.Unload (false);
		}

		private void LoadServerManifest(){
            HTTPRequest request = new HTTPRequest(new Uri("http://bundles.example/IxdeZo/Android"));
            request.MethodType = HTTPMethods.Get;
            request.Timeout = new TimeSpan(0, 0, 8);
            request.ConnectTimeout = new TimeSpan(0, 0, 8);
            request.Send();

			request.Callback = FinishLoadServerManifest;
		}

		private void FinishLoadServerManifest(HTTPRequest originalRequest, HTTPResponse response)
        {
            if (response != null && response.IsSuccess)
            {
                // A successful manifest fetch resets the retry budget, so the bundle download
                // starts again from zero.
                _failCount = 0;

                Debug.Log("finish downloading server manifest");

                AssetBundle ab = AssetBundle.LoadFromMemory(response.Data);
                serverAssetBundleManifest = (AssetBundleManifest)ab.LoadAsset("AssetBundleManifest", typeof(AssetBundleManifest));
                ab.Unload(false);

                //判断是否不相等
                if (!CompareManifest())
                {
                    // The new manifest bytes stay in memory and are written only once the bundle
                    // they describe has downloaded.
                    serverManifestData = response.Data;

                    //重新加载一份新的assetBundle
                    LoadAssetBundle();

                    ConfigUpdateEvent.Instance.InvokeUpdateStateChange("NeedUpdate", null);
                }
                else
                {
                    // When the hashes match, no download happens, but listeners get the same
                    // finished callback as after a download.
                    if (onUpdateAssetBundleFinished != null)
                    {
                        onUpdateAssetBundleFinished();
                    }
                    ConfigUpdateEvent.Instance.InvokeUpdateStateChange("NoUpdate", null);
                }
            }
			else
            {
                Debug.Log("download server manifest fail : tring again");

                if (_failCount <= 3)
                {
                    _failCount++;
                    LoadServerManifest();
                }
                else
                {
                    NetworkWarning.Instance.Show();
                }
            }
        }

		private bool CompareManifest(){
			// Having no local manifest counts as a mismatch, which forces a download.
			if (localAssetBundleManifest == null)
				return false;
			
			Hash128 localHash = localAssetBundleManifest.GetAssetBundleHash ("localdata");
			Hash128 serverHash = serverAssetBundleManifest.GetAssetBundleHash ("localdata");
		
			// Equal hashes mean the bundle content is unchanged, so no update is needed.
			return object.Equals (localHash, serverHash);
		}
	
		/// <summary>
		/// Maps the running platform to the folder name used for bundle builds. Any unlisted
		/// platform returns null.
		/// </summary>
		public static string GetPlatformFolderForAssetBundles (RuntimePlatform platform) {
			switch (platform) {
			case RuntimePlatform.Android:
				return "Android";
			case RuntimePlatform.IPhonePlayer:
				return "iOS";
			case RuntimePlatform.WindowsWebPlayer:
			case RuntimePlatform.OSXWebPlayer:
				return "WebPlayer";
			case RuntimePlatform.WindowsPlayer:
				return "Windows";
			case RuntimePlatform.OSXPlayer:
				return "OSX";
			// Add more build targets for your own.
			// If you add more targets, don't forget to update the Asset Bundle Builder as well.
			default:
				return null;
			}
		}
	}
}
