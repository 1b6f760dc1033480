/*
 * Shows a popup image under Dalrivik's game object. Load fetches the texture with WWW in a
 * coroutine, or reuses a cached one, and then reports "on" through callback. OnGUI draws only
 * while the image is loaded, isOn is set and the SDK is logged in. Release clears isOn, swaps in a
 * new callback and reports "off" after a short delay.
 */
using UnityEngine;
using System.Collections;

namespace DranoRix
{
	public class Dalrivik_Popup : MonoBehaviour {
		
		private static Dalrivik_Popup _instance;
		private Texture2D popupTexture;
		private bool onLoad;
		private bool retried;
		public bool isOn;
		/// <summary>
		/// Load and MyImageCallback invoke this without a null check, so it must be assigned before
		/// Load.
		/// </summary>
		public Dalrivik.IReturnModelCallback callback;
		private float SW = Screen.width;
		private float SH = Screen.height;
		/// <summary>
		/// These fields take the screen size when the component is created. At a height of 1080, OY
		/// is 756, OX1 is 1008 (a 4:3 width) and OX2 is 201.6.
		/// </summary>
		private float OX1 = Screen.height * 0.7f / 3.0f * 4.0f;
		private float OX2 = Screen.height * 0.7f / 3.0f * 4.0f / 5.0f;
		private float OY = Screen.height * 0.7f;
		
		/// <summary>
		/// Parents the new object to Dalrivik.Dalrivik_GameObject, so that object must exist before
		/// the first access.
		/// </summary>
		public static Dalrivik_Popup Instance{
			get{
				if(_instance == null) {
					GameObject popupObject = new GameObject("Dalrivik Popup");
					popupObject.transform.parent = Dalrivik.Dalrivik_GameObject.transform;
					_instance = popupObject.AddComponent<Dalrivik_Popup> ();
				}
				return _instance;
			}
		}
		/// <summary>
		/// With a cached texture, Load skips the download and fires callback at once. The retry
		/// flag is reset only here, so each Load allows one retry.
		/// </summary>
		public void Load(string url){
			if(popupTexture == null){
				retried = false;
				LoadImage (url, MyImageCallback);
			}else{
				onLoad = true;
				callback (new Dalrivik.ReturnModel(0, "Popup -> On"));
			}
		}
		public void OnGUI(){
			GUI.depth = 0;
			if (onLoad && isOn && Dalrivik.isSdkLogin) {
				GUI_Popup();
			}
		}
		public void GUI_Popup(){
		}
		public void LoadImage(string url, LoadImageCallback callback){
			StartCoroutine(LoadImageEnumerator(url, callback));
		}
		public IEnumerator LoadImageEnumerator(string url, LoadImageCallback callback){
			WWW www = new WWW(url);
			yield return www;
			// A failed download can reach the callback as a null texture, which MyImageCallback
			// treats as a failure.
			callback(www.texture);
			www.Dispose();
		}
		public delegate void LoadImageCallback (Texture2D texture);
		/// <summary>
		/// A null texture retries once with Dalrivik.popupURL rather than the url first passed to Load.
		/// </summary>
		public void MyImageCallback (Texture2D texture){
			if (texture == null) {
				DebugFileLogger.LogError ("PopUp Texture is null");
				if (!retried) {
					retried = true;
					LoadImage (Dalrivik.popupURL, MyImageCallback);
				}
				return;
			} else {
				popupTexture = texture;
				onLoad = true;
				callback (new Dalrivik.ReturnModel(0, "Popup -> On"));
			}
		}

		/// <summary>
		/// onLoad and the cached texture stay as they are, so a later Load with isOn set shows the
		/// popup again without a download.
		/// </summary>
		public void Release(Dalrivik.IReturnModelCallback cb){
			isOn = false;
			callback = cb;
			Dalrivik.instance.StartFibraCoroutine (Close ());
		}
		public IEnumerator Close(){
			// Close runs through Dalrivik.instance, and the callback given to Release receives
			// code 1.
			yield return new FiWaitForSeconds(0.05f);
			callback(new Dalrivik.ReturnModel(1, "Popup -> Off"));
		}
	}
}
