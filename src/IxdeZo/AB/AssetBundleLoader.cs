/*
 * Downloads a URL in a coroutine, reports the request's progress once under the given event name
 * before waiting, passes the finished request to onSuccess or calls onFail, then destroys its own
 * GameObject.
 */
using UnityEngine;
using System.Collections;
using IxdeZo.Data;
using System;

namespace IxdeZo.AB
{
	public class AssetBundleLoader : MonoBehaviour {
	
		public void Load(string url, string eName, Action<WWW> onSuccess, Action onFail){
			StartCoroutine (StartLoading(url, eName, onSuccess, onFail));
		}
	
		IEnumerator StartLoading(string url, string eName, Action<WWW> onSuccess, Action onFail){
			WWW request = new WWW (url);

			ConfigUpdateEvent.Instance.InvokeUpdateStateChange(eName, request.progress);
	
			yield return request;
	
			if (string.IsNullOrEmpty(request.error)){
				if(onSuccess != null)
				{
					onSuccess(request);
					request = null;
				}
			}else {
				Debug.Log ("fail to download www request : retrying "); 
			
				if(onFail != null){
                    onFail();
				}
			}
	
			// This runs after both success and failure, so each loader object handles exactly one
			// download.
			Destroy (gameObject);
		}
	}
}
