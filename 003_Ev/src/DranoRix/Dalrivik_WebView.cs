/*
 * Hosts a UniWebView for one Dalrivik.WebViewType. WV_Start loads the URL with the given insets.
 * OnLoadComplete shows the view and records the type in Dalrivik. A message with path "operation"
 * leads to WebViewClose, which tears down the component and its game object and resets Dalrivik's
 * web view state.
 */
using UnityEngine;

namespace DranoRix
{
	public class Dalrivik_WebView : MonoBehaviour {
		public UniWebView _webView;
        private string _errorMessage;
		private float SW = Screen.width;
        private float SH = Screen.height;

		private Dalrivik.WebViewType type;
		public int _top;
		public int _left;
		public int _bottom;
		public int _right;

		/// <summary>
		/// The view is hidden while the app is paused and shown again when focus returns.
		/// </summary>
		void OnApplicationPause(bool status){
			if (status) {
				_webView.Hide ();
			}
		}
		void OnApplicationFocus(bool status){
			if (status) {
				_webView.Show ();
			}
		}
		public void WV_Start(Dalrivik.WebViewType wvType, string url, int aTop, int aLeft, int aBottom, int aRight){
			_webView = GetComponent<UniWebView>();
			// Handlers are attached only when the component is newly added, so calling WV_Start
			// again on the same object does not register them twice.
			if (_webView == null) {
				_webView = this.gameObject.AddComponent<UniWebView>();
				_webView.OnReceivedMessage += OnReceivedMessage;
				_webView.OnLoadComplete += OnLoadComplete;
				_webView.OnWebViewShouldClose += OnWebViewShouldClose;
			}
			_webView.insets = new UniWebViewEdgeInsets(aTop, aLeft, aBottom, aRight);
			_webView.url = url;
			_webView.Load ();
			
            _errorMessage = null;
			type = wvType;
		}
 		public void OnLoadComplete (UniWebView webView, bool success, string errorMessage) { 
            if (success) {
                webView.Show();
				Dalrivik.wvtype = type;
				// EXIT and NOTICE views are shown without an "opened" event to the web view
				// listener, while every other type reports true.
				if(type != Dalrivik.WebViewType.EXIT && type != Dalrivik.WebViewType.NOTICE){
					Dalrivik.WebViewModel model = new Dalrivik.WebViewModel(0, true, type, string.Empty);
				    Dalrivik.CallWebViewListener(model);
				}
            } else {
                DebugFileLogger.LogError("Something wrong in webview loading: " + errorMessage);
                // A failed load only logs and stores the error message; the view is not shown.
                _errorMessage = errorMessage;
            }
        }
 		public void OnReceivedMessage(UniWebView webView, UniWebViewMessage message) {
			if (string.Equals(message.path, "operation")) { 
				WebViewClose();
			}
		}
        /// <summary>
        /// Returns false for every close request raised by the view itself, so closing goes through
        /// WebViewClose.
        /// </summary>
        public bool OnWebViewShouldClose(UniWebView webView) {
            return false;
        }
		public void WebViewClose(){
			_webView.CleanCache();
			_webView.CleanCookie(null);
			_webView.Hide();
			Destroy (_webView);
			_webView.OnReceivedMessage -= OnReceivedMessage;
			_webView.OnLoadComplete -= OnLoadComplete;
			_webView.OnWebViewShouldClose -= OnWebViewShouldClose;
			_webView = null;
			Destroy (this.gameObject);
			System.GC.Collect ();
			// The listener gets false for the type stored at WV_Start, after which Dalrivik's
			// wvtype and objWebView are cleared.
			Dalrivik.WebViewModel model = new Dalrivik.WebViewModel(0, false, type, string.Empty);
			Dalrivik.CallWebViewListener(model);
			Dalrivik.wvtype = Dalrivik.WebViewType.NONE;
			Dalrivik.objWebView = null;
		}
	}
}
