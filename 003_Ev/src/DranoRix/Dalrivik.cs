/*
 * Runs a static SDK front end hosted on one persistent Unity object. Awake builds that object and
 * its callback receiver. Initialize reads Android device values, asks the server for config
 * through HTTP_QR, and reports success or a timeout through a callback. Update copies debug text
 * and drives the heartbeat timer each frame. Game code registers one listener per event kind
 * through the Add methods, and the Call methods forward result models to whichever listener is
 * set, doing nothing when none is. Web views are built from a Resources prefab at screen-derived
 * margins, only one at a time, tracked in objWebView.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using BrivoRix.Unity3d;

namespace DranoRix
{	
	/// <summary>
	/// Extends Fibra, whose per-frame work runs first in Update and whose StartFibraCoroutine runs
	/// the init coroutines and the coupon close delay; almost all state is static and shared by
	/// every caller.
	/// </summary>
	public class Dalrivik : DranoRix.Fibra 
	{
		////////////////////////////////////////////////////
		/////
		///// Public 
		/////
		////////////////////////////////////////////////////
		public static Dalrivik			instance;

		/// <summary>
		/// Parent for the web view and coupon objects; it is null until Awake runs, so LoadWebView
		/// and Dalrivik_Coupon.Instance need Awake to have happened first.
		/// </summary>
		public static GameObject 	Dalrivik_GameObject;

		/// <summary>
		/// GameID, ClientVersion and ServerMode are set by Initialize and sent with the config
		/// request; GameID and ClientVersion are also sent with every heartbeat.
		/// </summary>
		public static string		GameID;

		public static string		ClientVersion;

		public static string		ServerMode;
		
		/// <summary>
		/// Non-null while a web view exists; LaunchWebView and LoadWebView refuse to open a second
		/// one, and the close and navigation helpers act only when it is set.
		/// </summary>
		public static GameObject 	objWebView;
		
		/// <summary>
		/// Of these URLs, popupURL feeds the EXIT view, eulaURL the EULA view and homepageUrl
		/// OpenHomePage.
		/// </summary>
		public static string		updateURL;
		
		public static string		noticeURL;

		public static string		eulaURL;

		public static string		popupURL;

		public static string		homepageUrl;
		
		public static string		FacebookAppID;

		public static string		FAQEmail;

		/// <summary>
		/// Holds HTTP_QR's last response text, copied every frame while OnDebug is true.
		/// </summary>
		public static string 		DebugMsg = string.Empty;

		public static UserInfo 		user = new UserInfo();

		public static HardwareInfo 	hardware = new HardwareInfo();

		/// <summary>
		/// Set by WaitInitialize once config has arrived; WaitFailInitialize stays silent when it
		/// is set.
		/// </summary>
		public static bool 			isDalrivikInit = false;

		public static bool 			isSdkInit = false;
		
		public static bool 			isSdkLogin = false;

		/// <summary>
		/// These three flags are only read here when logging an initialisation timeout.
		/// </summary>
		public static bool 			isFaceBookInitialize = false;
		
		public static bool 			isFBAPIInitialize = false;
		
		public static bool 			isDeviceManagerInitialize = false;
		
		public static bool 			isDalrivikReportInitialize = false;
		
		public static bool			OnDebug = false;

		private static GameObject	objPopUp;

		/// <summary>
		/// Seconds added to nowTime by WaitHeartBeat; the int is widened to float in that sum.
		/// </summary>
		public static int 			HeartBeatTime;

		public static float			nowTime;

		/// <summary>
		/// IsError and ErrorMsg are written by InternalError.
		/// </summary>
		public static bool			IsError = false;

		public static string		ErrorMsg = string.Empty;

		public static string 		operatorName;

		public static string 		pushID;

		public static string 		bundleIdentifire;

		public static WebViewType	wvtype = WebViewType.NONE;

		/// <summary>
		/// Stored by Activate; HeartBeat reads its macAddress, ipv4 and ipv6, so Activate has to
		/// run before the first heartbeat.
		/// </summary>
		public static Activation 	activation;

		/// <summary>
		/// Sent as the user identifier with each heartbeat.
		/// </summary>
		public static string 		fullUID;
		
		////////////////////////////////////////////////////
		/////
		///// Event Handler 
		/////
		////////////////////////////////////////////////////
		private static IAfterLoginListener loginListener;
		/// <summary>
		/// Each listener field holds at most one listener: the matching Add method overwrites it,
		/// and the matching Call method skips the event while it is null.
		/// </summary>
		private static IAfterLogoutListener logoutListener;
		private static IRegisterListener registerListener;
		private static IUnregisterListener unregisterListener;
		private static ISetMyInfoListener setmyinfoListener;
		private static IPasswordResetListener passwordresetListener;
		private static IMembershipConversionListener membershipconversionListener;
		private static IPurchaseItemListener purchaseitemListener;
		private static IWebViewListener webviewListener;
		private static INoticeListener noticeListener;
		private static IPushListener pushListener;
		private static IErrorListener errorListener;
		private static ISystemListener systemListener;

		////////////////////////////////////////////////////
		/////
		///// Private 
		/////
		////////////////////////////////////////////////////

		private static bool			onPopup = false;
		
		public static bool			onBilling = false;

		/// <summary>
		/// Arms the heartbeat timer; WaitHeartBeat clears it before sending, so each arming yields
		/// exactly one request.
		/// </summary>
		public static bool			isHeartBeat = false;

		private static bool 		pause =  false;

		/// <summary>
		/// WaitInitialize takes its first entry as the config answer; GetConfigInfo hands out this
		/// same instance rather than a copy.
		/// </summary>
		public static Dictionary<string, string> configinfo = new Dictionary<string, string>();

		public static int mode = -1;
		
		/// <summary>
		/// While true, WaitFailInitialize reports nothing after its timeout.
		/// </summary>
		public static bool onRConfig = false;

		/// <summary>
		/// Set by CallSystemListener for any status other than REVIEW; once set, Initialize returns
		/// at once without invoking its callback.
		/// </summary>
		public static bool onStopSystem = false;

		/// <summary>
		/// Cleared by each Initialize and set when a timeout is reported; while set, WaitInitialize
		/// suppresses the success callback.
		/// </summary>
		private static bool initFailReported = false;

		/// <summary>
		/// Counts Initialize calls; each WaitInitialize keeps the number its call had.
		/// </summary>
		private static int initCalls = 0;
		
		////////////////////////////////////////////////////
		/////
		///// Personal Struct 
		/////
		////////////////////////////////////////////////////
		public class UserInfo
		{
			public bool 		isLogin; 

			public string 		id = string.Empty;
			
			public string		email = string.Empty;

			public string 		token = string.Empty;

			public string		PurchaseItem = string.Empty;

			public string		orderid = string.Empty;

			public long			memberno = 0;

			public string		deviceID = string.Empty;

			/// <summary>
			/// GetLoginType turns this value into the lowercase string form.
			/// </summary>
			public LoginType	LoginType = LoginType.MEMBER;
			
			public int			gold = 0;

		};

		////////////////////////////////////////////////////
		/////
		///// Hardware Info Struct
		/////
		////////////////////////////////////////////////////
		public class HardwareInfo
		{
			public string		macaddress = string.Empty;
		};

		////////////////////////////////////////////////////
		/////
		///// Return Model Struct 
		/////
		////////////////////////////////////////////////////
		public class UserInfoModel
		{
			/// <summary>
			/// Result passed to the login, register and membership-conversion listeners.
			/// </summary>
			public int returnCode;
			
			//user's unique ID 
			public string uID;
			
			//Login Invoked Ticket
			public string secureSessionTicket;
			
			public string returnMessage;
			
			public string deviceID;
			
			public string guestUID;
			
			public UserInfoModel(int ReturnCode, string UserID, string Token, string devID,string GuestUID, string ReturnMessage = "")
			{
				returnCode = ReturnCode;
				uID = UserID;
				secureSessionTicket = Token;
				returnMessage = ReturnMessage;
				deviceID = devID;
				guestUID = GuestUID;
			}
		};

		/// <summary>
		/// General result; in this class returnCode holds an ErrCode value cast to int, while the
		/// coupon popup sends its own codes 1, 2 and 3.
		/// </summary>
		public class ReturnModel
		{
			public int returnCode;

			public string returnMessage;

			public ReturnModel(int ReturnCode, string ReturnMessage = "")
			{
				returnCode = ReturnCode;
				returnMessage = ReturnMessage;
			}

		};

		public class PurchaseItemModel
		{
			public int returnCode;

			public string orderID;

			public string orderStatus;

			public string returnMessage;
			
			public PurchaseItemModel(int ReturnCode, string OrderID, string OrderStatus, string ReturnMessage = "")
			{
				returnCode = ReturnCode;
				orderID = OrderID;
				orderStatus = OrderStatus;
				returnMessage = ReturnMessage;
			}
		};

		/// <summary>
		/// Sent to the web-view listener when LaunchWebView opens an EXIT, NPC or NOTICE view.
		/// </summary>
		public class WebViewModel
		{
			public int returnCode;

			public bool onWebView;

			public WebViewType webviewType;
			
			public string returnMessage;
			
			public WebViewModel(int ReturnCode, bool OnWebView, WebViewType wvType, string ReturnMessage = "")
			{
				returnCode = ReturnCode;
				onWebView = OnWebView;
				webviewType = wvType;
				returnMessage = ReturnMessage;
			}
		};

		public class SystemModel
		{
			public SystemMonitor systemMonitor;

			public string message;

			public SystemModel(SystemMonitor systemValue, string msg)
			{
				systemMonitor = systemValue;
				message = msg;
			}
		};

		////////////////////////////////////////////////////
		/////
		///// Activation Struct
		/////
		////////////////////////////////////////////////////
		public class Activation
		{
			/// <summary>
			/// Device and client description sent by Activate; the heartbeat later reuses its
			/// macAddress, ipv4 and ipv6 fields.
			/// </summary>
			public string gameID		= string.Empty;
			public string clientVersion	= string.Empty;
			public string platform		= string.Empty;
			public string macAddress	= string.Empty;
			public string ipv4			= string.Empty;
			public string ipv6			= string.Empty;
			public string model			= string.Empty;
			public string os			= string.Empty;
			public string osVersion		= string.Empty;
			public string udid			= string.Empty;
			public int country			= 0;
			public string channel		= string.Empty;

			public Activation(string GameID, string ClientVersion, string Platform, string MacAddress, string Ipv4, string Ipv6, string Model, string Os, string OsVersion, string Udid, int Country, string Channel)
			{
				gameID = GameID;
				clientVersion = ClientVersion;
				platform = Platform;
				macAddress = MacAddress;
				ipv4 = Ipv4;
				ipv6 = Ipv6;
				model = Model;
				os = Os;
				osVersion = OsVersion;
				udid = Udid;
				country = Country;
				channel = Channel;
			}
		};

		/// <summary>
		/// Built by CallPushListener from the first three '|'-separated parts of a push string.
		/// </summary>
		public class PushReceiveModel
		{
			public string title	= string.Empty;
			public string msg	= string.Empty;
			public string ext	= string.Empty;

			public PushReceiveModel(string Title, string Msg, string Ext)
			{
				title = Title;
				msg = Msg;
				ext = Ext;
			}
		};

		/// <summary>
		/// Forwarded unchanged to the system listener's IsBlackList.
		/// </summary>
		public class BlackListModel
		{
			public string reason;
			
			public int ctime = 0;

			public int begintime = 0;
			
			public int endtime = 0;

			public BlackListModel(string Reason, int CTime, int Begintime, int Endtime)
			{
				reason = Reason;
				ctime = CTime;
				begintime = Begintime;
				endtime = Endtime;
			}
		};

		////////////////////////////////////////////////////
		/////
		///// Dalrivik Error Code 
		/////
		////////////////////////////////////////////////////
		public enum ErrCode
		{
			/// <summary>
			/// E_OK is the only success value; Initialize's timeout reports IE_INITIALIZE, and
			/// InternalError records any of these codes by name.
			/// </summary>
			E_OK									= 0,
			E_UNKNOWN_CONFIG_KEY					= -10001,
			E_VERSION_CONVERSION					= -10002,
			E_UNKNOWN_ERROR							= -1,
			E_BUSY									= -2,
			E_BAD_INPUT								= -4,
			E_MAINTENANCE							= -5,
			E_NEED_UPDATE							= -6,
			E_CASH_SADD								= -7,
			E_BLACKLIST								= -10000,
			//exception code
			IE_INITIALIZE							= -10,
			IE_INITIALIZE_FACEBOOK_INIT				= -11,
			IE_INITIALIZE_FACEBOOK_API				= -12,
			IE_INITIALIZE_DEVICEMANAGER				= -13,
			IE_LOGIN_CANCLE_FACEBOOK				= -102,
			IE_PATTERN_INVALID_ID					= -111,
			IE_PATTERN_INVALID_PASSWORD				= -112,
			IE_PATTERN_INVALID_EMAIL				= -113,
			IE_ORDER_INVALID_COST					= -120,
			IE_ORDER_FAILED							= -121,
			IE_ORDER_USER_CANCEL					= -122,
			IE_ON_BILLING_PROCESS					= -123,
			IE_UNKNOWN_WEBVIEW						= 130
		}

		/// <summary>
		/// LaunchWebView opens EXIT, NPC, NOTICE, EULA and the four maintenance and update kinds;
		/// NONE, ACTIVATION and COUPON reach its default branch and are only logged.
		/// </summary>
		public enum WebViewType
		{
			NONE = 0,
			NOTICE,
			EULA,
			URGENT_MAINTENANCE,
			REGULAR_MAINTENACE,
			OPTIONAL_UPDATE,
			COMPULSORY_UPDATE,
			EXIT,
			ACTIVATION,
			COUPON,
			NPC
		}

		/// <summary>
		/// Passing any value but REVIEW to CallSystemListener stops all further Initialize calls.
		/// </summary>
		public enum SystemMonitor
		{
			NONE = 0,
			MAINTENANCE_URGENT,
			MAINTENANCE_REGULAR,
			UPDATE_OPTIONAL,
			UPDATE_COMPULSORY,
			REVIEW
		}

		public enum LoginType
		{
			MEMBER = 0,
			GUEST,
			GOOGLE,
			FACEBOOK,
			TWITTER
		}

		/// <summary>
		/// The coupon popup may invoke this several times in one session: code 3 after an empty
		/// entry, then 1 or 2 when the popup closes.
		/// </summary>
		public delegate void IReturnModelCallback(ReturnModel returnModel);


		////////////////////////////////////////////////////
		/////
		///// Unity Event Handling 
		///// 
		/////
		////////////////////////////////////////////////////

		////////////////////////////////////////////////////
		/////
		///// Initializing
		/////
		////////////////////////////////////////////////////
		void Awake()
		{
			// Renames the host, attaches a child carrying SdkU3dCallbackMessage, and registers
			// that child's name with SdkU3d so native results are delivered to it.
			gameObject.name = "DorlevioSDK";
			string callBackReceiverObjectName = "CallBackReceiver";
			var receiverObject = new GameObject(callBackReceiverObjectName);
			receiverObject.AddComponent<SdkU3dCallbackMessage>();

			receiverObject.transform.parent = transform;
			// Keeps the host, its receiver child and any web view or coupon children alive across
			// scene loads.
			DontDestroyOnLoad(gameObject);
			instance = this;
			Dalrivik_GameObject = this.gameObject;

			SdkU3d.setCallbackModule(callBackReceiverObjectName);
		}

		//////////////////////////////////////////////////////
		//////
		////// Update
		//////
		//////////////////////////////////////////////////////
		void Update()
		{
			// Lets Fibra do its per-frame work before this class adds its own.
			base.Update();

			if(OnDebug)
			{
				DebugMsg = HTTP_QR.Instance.ResponseMsg;
			}
			
			// Polled every frame, so a heartbeat goes out on the first frame after the armed
			// interval has passed.
			WaitHeartBeat();
		}		


		void OnGUI()
		{
		}

		public static void Initialize(string gameid, string clientVersion, string servermode, bool onDebug, IReturnModelCallback callback)
		{
			// Once a non-REVIEW system status has been reported, initialisation is refused and the
			// callback is never invoked.
			if(onStopSystem)
				return;

			DebugFileLogger.Log("Initialize");
			GameID = gameid;
			ClientVersion = clientVersion;
			ServerMode = servermode;

			OnDebug = onDebug;
			// Reads the operator name, device ID and bundle ID through methods on the current
			// Android activity; the using blocks release the Java references, and this only works
			// on the Android player.
			using(AndroidJavaClass _jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using(AndroidJavaObject jo = _jo.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					operatorName = jo.Call<string>("GetOperatorName");
					pushID = jo.Call<string>("GetDevID");
					bundleIdentifire = jo.Call<string>("GetBundleID");
				}
			}

			// WaitInitialize takes configinfo gaining its first entry as the answer to this
			// request.
			HTTP_QR.Instance.Qgetconfiginfo(GameID, clientVersion, GetPlatform(), servermode, new string[] { "serverUrl", "patchUrl", "gamedataUrl", "noticeUrl", "homepageUrl", "updateUrl", "eulaUrl", "popupUrl", "review" });

			// Two coroutines share one callback: the success path fires as soon as configinfo has
			// any entry, and the failure path fires after 10 seconds only if init has not
			// succeeded. If config arrives after the timeout, only the failure is reported, and only the
			// latest call reports success.
			initFailReported = false;
			++initCalls;
			instance.StartFibraCoroutine(WaitInitialize(callback, initCalls));
			instance.StartFibraCoroutine(WaitFailInitialize(callback));
		}

		/// <summary>
		/// Example: Initialize at 0 s and again at 5 s with no config yet; at 10 s the first timer
		/// reports IE_INITIALIZE and sets initFailReported, so config arriving at 12 s wakes the
		/// second waiter but it stays silent, and the second timer at 15 s sees isDalrivikInit and
		/// does nothing.
		/// </summary>
		public static IEnumerator WaitFailInitialize(IReturnModelCallback callback)
		{
			yield return new FiWaitForSeconds(10.0f);
			
			if(!isDalrivikInit && !onRConfig)
			{
				DebugFileLogger.LogError("Initialize Failed" +
				                         "\n#config info count : " + configinfo.Count +
				                         "\n#isFaceBookInitialize : " + isFaceBookInitialize +
				                         "\n#isFBAPIInitialize : " + isFBAPIInitialize +
				                         "\n#isDeviceManagerInitialize : " + isDeviceManagerInitialize);
				// Set before the callback runs, so config arriving afterwards cannot also report
				// success.
				initFailReported = true;
				callback.Invoke(new ReturnModel((int)ErrCode.IE_INITIALIZE, "Initialize Fail"));
			}
		}

		/// <summary>
		/// Has no timeout of its own; isDalrivikInit is set even when the success callback is
		/// suppressed, which keeps every still-pending failure timer quiet.
		/// </summary>
		public static IEnumerator WaitInitialize(IReturnModelCallback callback, int call)
		{
			yield return new FiWaitForCondition(() => 
			                                    configinfo.Count != 0 
			                                    );

			isDalrivikInit = true;
			// Example: calls 1 and 2 both waiting when config arrives; call 1 sees initCalls equal
			// to 2 and stays silent, while call 2 reports E_OK.
			if(!initFailReported && call == initCalls)
				callback.Invoke(new ReturnModel((int)ErrCode.E_OK, "Initialize Success"));
		}

		////////////////////////////////////////////////////
		/////
		///// HTTP API
		/////
		////////////////////////////////////////////////////
		public static Dictionary<string, string> GetConfigInfo()
		{
			// Returns the live dictionary, so a caller's edits change what the SDK itself sees.
			return configinfo;
		}

		/// <summary>
		/// Asks the activity's WifiManager for the current connection's MAC string, reading the
		/// service name from the WIFI_SERVICE static; this needs the Android player.
		/// </summary>
		public static string GetMacAddress()
		{
			string macAddress = string.Empty;
			AndroidJavaClass _jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			using(AndroidJavaObject jo = _jo.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				using(var wifiManager = jo.Call<AndroidJavaObject>("getSystemService", jo.GetStatic<string>("WIFI_SERVICE")))
				{
					macAddress = wifiManager.Call<AndroidJavaObject>("getConnectionInfo").Call<string>("getMacAddress");
				}
			}
			return macAddress;
		}

		public static void HeartBeat()
		{
			// Reads the activation fields directly, so activation must already be set through
			// Activate.
			HTTP_QR.Instance.Qheartbeat(GameID, GetPlatform(), ClientVersion, activation.macAddress, fullUID, activation.ipv4, activation.ipv6);
		}

		public static void Activate(Activation activation)
		{
			// Stored before sending so later heartbeats reuse the same device description.
			Dalrivik.activation = activation;
			HTTP_QR.Instance.Qactivate(activation);
		}

		/// <summary>
		/// Example: HeartBeatTime 60 and nowTime 100 send on the first frame with Time.time above
		/// 160; isHeartBeat is cleared first, so nothing more is sent until something re-arms it.
		/// </summary>
		public static void WaitHeartBeat()
		{
			if(isHeartBeat)
			{
				if(Time.time > nowTime + HeartBeatTime)
				{
					isHeartBeat = false;
					HeartBeat();
				}
			}
		}
		
		////////////////////////////////////////////////////
		/////
		///// WebView 
		/////
		////////////////////////////////////////////////////
		public static void LaunchExitPopup(IReturnModelCallback callback)
		{
			// Acts as a toggle: it opens the exit view when no web view exists, otherwise it
			// closes whichever web view is open.
			if(objWebView == null)
				LaunchWebView(WebViewType.EXIT);
			else
				WebViewClose();
		}
		
		public static void LaunchCouponPopup(IReturnModelCallback callback)
		{
			// Hands the callback to the coupon singleton and shows the coupon screen only while
			// Dalrivik_Popup is hidden; code 0 is reported at once, and the entered coupon arrives
			// later through the same callback.
			Dalrivik_Coupon.Instance.callback = callback;
			Dalrivik_Coupon.Instance.isOn = !Dalrivik_Popup.Instance.isOn;
			callback.Invoke(new ReturnModel(0, "Coupon Popup On"));
		}

		/// <summary>
		/// Derives margins from the screen size for each view type and passes them to LoadWebView
		/// in the order top, left, bottom, right; only EXIT, NPC and NOTICE notify the web-view
		/// listener.
		/// </summary>
		public static void LaunchWebView(WebViewType wvType, string url = "")
		{
			if(objWebView != null)
				return;

			int SW = Screen.width;
			int SH = Screen.height;
			int popup_W = Screen.width/2;
			int popup_H = Screen.height/2;

			switch(wvType)
			{
			case WebViewType.EXIT:
				// Example at 1280x720: width 1280-286-460=534 and height (int)(53.4*7.5)=400, so
				// the box is 3:4 tall to wide; top and bottom margins are both 160.
				int exit_w = SW - (int)(SW * 0.224f) - (int)(SW * 0.36f);
				int exit_h = (int)(exit_w/10.0f * 7.5f);
				// Left margin 373-83=290 and right 373+83=456 still sum to 1280-534, so the width
				// is kept while the box shifts left by 6.5% of the screen width.
				LoadWebView(WebViewType.EXIT, popupURL, (SH - exit_h)/2, (SW-exit_w)/2 - (int)(SW * 0.065f), (SH - exit_h)/2, (SW-exit_w)/2 + (int)(SW * 0.065f));
				WebViewModel modelE = new WebViewModel((int)ErrCode.E_OK, true, WebViewType.EXIT, string.Empty);
				CallWebViewListener(modelE);
				
				break;
			case WebViewType.NPC:
				// Example at 1280x720: width 1280-2*70=1140 and height (int)(57*9.5)=541; margins
				// come out top 77, left 64, bottom 95, right 70.
				int so_w = SW - (int)(SW * 0.055f) * 2;
				int so_h = (int)(so_w/20.0f * 9.5f);
				
				LoadWebView(wvType, url, (SH - so_h)/2 - (int)(SW/100.0f), (SW-so_w)/2 - (int)(SW/200.0f), (SH - so_h)/2 + (int)(SW/200.0f), (SW-so_w)/2 );
				WebViewModel modelW = new WebViewModel((int)ErrCode.E_OK, true, wvType, string.Empty);
				CallWebViewListener(modelW);
				break;
			case WebViewType.NOTICE:
				// Example at 1280x720: width 1280-2*172=936 and height 468, a 2:1 box; margins
				// come out top 114, bottom 138 and 172 on each side.
				int no_w = SW - (int)(SW * 0.135f) * 2;
				int no_h = (int)(no_w/10.0f * 5);
				
				LoadWebView(wvType, url, (SH - no_h)/2 - (int)(SW/100.0f), (SW-no_w)/2, (SH - no_h)/2 + (int)(SW/100.0f), (SW-no_w)/2);
				WebViewModel modelN = new WebViewModel((int)ErrCode.E_OK, true, wvType, string.Empty);
				CallWebViewListener(modelN);
				break;
			case WebViewType.EULA:
				// Always loads eulaURL whatever url is passed; it spans the full width, with top
				// and bottom margins of about 7 and 83 pixels on a 1280-wide screen.
				LoadWebView(wvType, eulaURL, (int)(SW * 0.006f), 0, (int)(SW * 0.065f), 0);
				break;
			case WebViewType.URGENT_MAINTENANCE:
			case WebViewType.REGULAR_MAINTENACE:
			case WebViewType.OPTIONAL_UPDATE:
			case WebViewType.COMPULSORY_UPDATE:
				
				// Maintenance and update views share the EULA layout but load the caller's url,
				// and like EULA they do not notify the web-view listener here.
				LoadWebView(wvType, url, (int)(SW * 0.006f), 0, (int)(SW * 0.065f), 0);
				break;
			default:
				DebugFileLogger.LogError("Unknown WebView Type : " + wvType);
				break;
			}
		}


		///
		/// Load web view.
		/// 
		/// <param name="wvType">Wv type.</param>
		/// <param name="url">URL.</param>
		/// <param name="top">Top.</param>
		/// <param name="left">Left.</param>
		/// <param name="bottom">Bottom.</param>
		/// <param name="right">Right.</param>
		public static void LoadWebView(WebViewType wvType, string url, int top, int left, int bottom, int right)
		{
			// Instantiates the WebView prefab from Resources under the SDK object and starts it
			// with the margins; nothing happens while objWebView is set, so a new view opens only
			// after it becomes null again.
			if(objWebView == null)
			{
				objWebView = (GameObject)Instantiate(Resources.Load("WebView/WebView"));
				
				objWebView.transform.parent = Dalrivik_GameObject.transform;
				
				Dalrivik_WebView dalrivik_wv = objWebView.GetComponent<Dalrivik_WebView>() as Dalrivik_WebView;
				dalrivik_wv.WV_Start(wvType, url, top, left, bottom, right);
			}
		}


		///
		/// Webs the view close.
		/// 
		public static void WebViewClose()
		{
			// Delegates to the component's own close; objWebView itself is not cleared here.
			if(objWebView != null)
			{
				Dalrivik_WebView dalrivik_wv = objWebView.GetComponent<Dalrivik_WebView>() as Dalrivik_WebView;
				dalrivik_wv.WebViewClose();
			}
		}


		///
		/// Webs the view back.
		/// 
		public static void WebViewBack()
		{
			// Back, forward and refresh call the component's _webView directly and do nothing when
			// no view exists.
			if(objWebView != null)
			{
				Dalrivik_WebView dalrivik_wv = objWebView.GetComponent<Dalrivik_WebView>() as Dalrivik_WebView;
				dalrivik_wv._webView.GoBack();
			}
		}


		///
		/// Webs the view forward.
		/// 
		public static void WebViewForward()
		{
			if(objWebView != null)
			{
				Dalrivik_WebView dalrivik_wv = objWebView.GetComponent<Dalrivik_WebView>() as Dalrivik_WebView;
				dalrivik_wv._webView.GoForward();
			}
		}


		///
		/// Webs the view refresh.
		/// 
		public static void WebViewRefresh()
		{
			if(objWebView != null)
			{
				Dalrivik_WebView dalrivik_wv = objWebView.GetComponent<Dalrivik_WebView>() as Dalrivik_WebView;
				dalrivik_wv._webView.Reload();
			}
		}

		///
		/// Opens the Dalrivik home page.
		/// 
		public static void OpenHomePage()
		{
			Application.OpenURL(homepageUrl);
		}


		////////////////////////////////////////////////////
		/////
		///// EventHandler
		/////
		////////////////////////////////////////////////////
		//interface
		public interface IAfterLoginListener
		{
			/// <summary>
			/// Each interface pairs with one Add method and one Call method; ISystemListener alone
			/// has two entry points, fed by CallSystemListener and CallBlackListListener.
			/// </summary>
			void OnAfterLogin(UserInfoModel userInfo);
		}
		
		public interface IAfterLogoutListener
		{
			void OnAfterLogout(ReturnModel model);
		}
		
		public interface IRegisterListener
		{
			void OnAfterRegister(UserInfoModel userInfo);
		}
		
		public interface IUnregisterListener
		{
			void OnAfterUnregister(ReturnModel model);
		}
		
		public interface ISetMyInfoListener
		{
			void OnAfterSetMyInfo(ReturnModel model);
		}
		
		public interface IPasswordResetListener
		{
			void OnAfterPasswordReset(ReturnModel model);
		}
		
		public interface IMembershipConversionListener
		{
			void OnAfterMembershipConversion(UserInfoModel userInfo);
		}
		
		public interface IPurchaseItemListener
		{
			void OnAfterPurchaseItem(PurchaseItemModel model);
		}
		
		public interface IWebViewListener
		{
			void OnOffWebView(WebViewModel model);
		}
		
		public interface INoticeListener
		{
			void OnNotice(ReturnModel model);
		}

		public interface IPushListener
		{
			void OnPush(PushReceiveModel model);
		}
		
		public interface IErrorListener
		{
			void OnError(ReturnModel model);
		}
		
		public interface ISystemListener
		{
			void OnSystemStatusChanged(SystemModel model);
			
			void IsBlackList(BlackListModel model);
		}

		//method
		public static void AddLoginListener(IAfterLoginListener login)
		{
			// Replaces any earlier login listener; passing null turns the event off.
			loginListener = login;
		}
		
		public static void AddLogoutListener(IAfterLogoutListener logout)
		{
			logoutListener = logout;
		}
		
		public static void AddRegisterListener(IRegisterListener register)
		{
			registerListener = register;
		}
		
		public static void AddUnregisterListener(IUnregisterListener unregister)
		{
			unregisterListener = unregister;
		}
		
		public static void AddSetMyInfoListener(ISetMyInfoListener setmyinfo)
		{
			setmyinfoListener = setmyinfo;
		}
		
		public static void AddPasswordResetListener(IPasswordResetListener setmyinfo)
		{
			passwordresetListener = setmyinfo;
		}
		
		public static void AddMembershipConversionListener(IMembershipConversionListener membershipconversion)
		{
			membershipconversionListener = membershipconversion;
		}
		
		public static void AddPurchaseItemListener(IPurchaseItemListener purchaseitem)
		{
			purchaseitemListener = purchaseitem;
		}
		
		public static void AddWebViewListener(IWebViewListener webview)
		{
			webviewListener = webview;
		}
		
		public static void AddNoticeListener(INoticeListener notice)
		{
			noticeListener = notice;
		}
		
		public static void AddPushListener(IPushListener push)
		{
			pushListener = push;
		}
		
		public static void AddErrorListener(IErrorListener error)
		{
			errorListener = error;
		}
		
		public static void AddSystemListener(ISystemListener system)
		{
			systemListener = system;
		}
		
		public static void CallLoginListener(UserInfoModel userInfo)
		{
			if(loginListener != null)
				loginListener.OnAfterLogin(userInfo);
		}
		
		public static void CallLogoutListener(ReturnModel model)
		{
			if(logoutListener != null)
				logoutListener.OnAfterLogout(model);
		}
		
		public static void CallRegisterListener(UserInfoModel model)
		{
			if(registerListener != null)
				registerListener.OnAfterRegister(model);
		}
		
		public static void CallUnregisterListener(ReturnModel model)
		{
			if(unregisterListener != null)
				unregisterListener.OnAfterUnregister(model);
		}
		
		public static void CallSetMyInfoListener(ReturnModel model)
		{
			if(setmyinfoListener != null)
				setmyinfoListener.OnAfterSetMyInfo(model);
		}
		
		public static void CallPasswordResetListener(ReturnModel model)
		{
			if(passwordresetListener != null)
				passwordresetListener.OnAfterPasswordReset(model);
		}
		
		/// <summary>
		/// Forwards to the membership-conversion listener.
		/// </summary>
		public static void CallRegularListener(UserInfoModel model)
		{
			if(membershipconversionListener != null)
				membershipconversionListener.OnAfterMembershipConversion(model);
		}
		
		public static void CallPurchaseItemListener(PurchaseItemModel model)
		{
			if(purchaseitemListener != null)
				purchaseitemListener.OnAfterPurchaseItem(model);
		}
		
		public static void CallWebViewListener(WebViewModel model)
		{
			if(webviewListener != null)
				webviewListener.OnOffWebView(model);
		}
		
		public static void CallNoticeListener(ReturnModel model)
		{
			if(noticeListener != null)
				noticeListener.OnNotice(model);
		}
		
		public static void CallErrorListener(ReturnModel model)
		{
			if(errorListener != null)
				errorListener.OnError(model);
		}
		
		/// <summary>
		/// Splits only when a listener is set. For example, "Hi|Sale|x" gives title Hi, msg Sale
		/// and ext x; parts after the third are dropped, and fewer than three parts throw
		/// IndexOutOfRangeException.
		/// </summary>
		public void CallPushListener(string msg)
		{
			if(pushListener != null)
			{
				string[] msgs = msg.Split('|');
				
				PushReceiveModel model = new PushReceiveModel(msgs[0],msgs[1],msgs[2]);
				pushListener.OnPush(model);
			}
		}

		public static void CallSystemListener(SystemModel model)
		{
			// Sets onStopSystem before the listener runs, even when no listener is registered, so
			// any status except REVIEW blocks further Initialize calls.
			if(model.systemMonitor != SystemMonitor.REVIEW)
				onStopSystem = true;

			if(systemListener != null)
				systemListener.OnSystemStatusChanged(model);
		}

		public static void CallBlackListListener(BlackListModel model)
		{
			if(systemListener != null)
				systemListener.IsBlackList(model);
		}

		////////////////////////////////////////////////////
		/////
		///// UTILITY
		/////
		////////////////////////////////////////////////////
		public static string GetGuestPath()
		{
			// Fixed file under persistentDataPath, the same on every call.
			string GuestPath = Application.persistentDataPath + "/guest.order";
			return GuestPath;
		}

		public static string GetOrderPath()
		{
			string OrderPath = Application.persistentDataPath + "/inapp.order";
			return OrderPath;
		}

		/// <summary>
		/// Maps the runtime to the platform string sent to the server: the Windows editor and
		/// Android give google, iPhone and the macOS editor give apple, and any other runtime is
		/// logged and falls back to google.
		/// </summary>
		public static string GetPlatform()
		{
			string platform;

			switch(Application.platform)
			{
			case RuntimePlatform.WindowsEditor:
				platform = "google";
				break;
			case RuntimePlatform.IPhonePlayer:
				platform = "apple";
				break;
			case RuntimePlatform.Android:
				platform = "google";
				break;
			case RuntimePlatform.OSXEditor:
				platform = "apple";
				break;
			default:
				DebugFileLogger.LogError("Unknown Platform Detected : " + Application.platform);
				platform = "google";
				break;
			}

			return platform;
		}

		/// <summary>
		/// Values outside the enum are logged and treated as member.
		/// </summary>
		public static string GetLoginType(LoginType lt)
		{
			string type;
			
			switch(lt)
			{
			case LoginType.MEMBER:
				type = "member";
				break;
			case LoginType.GUEST:
				type = "guest";
				break;
			case LoginType.GOOGLE:
				type = "google";
				break;
			case LoginType.FACEBOOK:
				type = "facebook";
				break;
			case LoginType.TWITTER:
				type = "twitter";
				break;
			default:
				DebugFileLogger.LogError("Unknown Platform Detected : " + lt);
				type = "member";
				break;
			}
			
			return type;
		}

		public static string GetiPhoneDocumentsPath()
		{
			// Example: /var/app/X/Game.app/Data loses its last five characters to give
			// /var/app/X/Game.app, then its last segment to give /var/app/X, and the result is
			// /var/app/X/Documents.
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5); 
			path = path.Substring(0, path.LastIndexOf('/')); 
			return path + "/Documents"; 
		}

		/// <summary>
		/// Picks each character from the 62 letters and digits by scaling UnityEngine.Random.value;
		/// a size of 0 returns an empty string, and a negative size throws when the array is
		/// created.
		/// </summary>
		public static string RandomString(int size)
		{
			string input = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

			char[] chars = new char[size];
			for(int i=0; i<size; i++)
			{
				chars[i] = input[(int)(UnityEngine.Random.value * 62.0f)];
			}
			return new string(chars);
		}

		public static bool IsValidID(string id)
		{
			// Accepts only ASCII letters, digits and hyphens, ending in a letter or digit, 4 to 10
			// characters long: ab-12 passes, while ab- and abc fail; a null id throws from
			// Regex.IsMatch.
			return Regex.IsMatch(id, "\\A((?:[A-Za-z0-9-]*[A-Za-z0-9]))\\Z") &&
				id.Length > 3 && id.Length < 11;
		}

		public static bool IsValidPW(string pw)
		{
			// Uses the same rule as IsValidID: 4 to 10 letters, digits or hyphens, not ending in a
			// hyphen.
			return Regex.IsMatch(pw, "\\A((?:[A-Za-z0-9-]*[A-Za-z0-9]))\\Z") && 
				pw.Length > 3 && pw.Length < 11;
		}

		public static bool IsValidEmail(string email)
		{
			// (?)		Named && (?<name>subexp)	Matches subexp and captures it to the named capturing group name.
			// (?:)		Non-capturing && (?:subexp)	Matches subexp but does not capture it sub expression.
			// *		0 대체 포함								Matches the preceding character or sub expression zero or more times.
			// +		0 대체 비포함 							Matches the previous element one or more times.
			// ()		Grouping && (subexp)					Matches subexp and captures it. This is a capturing match. 
			// (|)		Or											Matches any one of the terms separated by the '|' character.
			// []		Matching Only One Character Within Set	[set] 
			bool isB = Regex.IsMatch (email,
									  @"\A(?:[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?)\Z");

			return isB;
		}

		public static bool IsValidCoupon(string coupon)
		{
			// Needs at least one letter, digit or underscore and nothing else, so an empty string
			// fails.
			bool isB = Regex.IsMatch(coupon, @"^[a-zA-Z0-9\_]+$");
			return isB;
		}

		public static void InternalError(ErrCode error)
		{
			switch (error) 
			{
			case ErrCode.IE_LOGIN_CANCLE_FACEBOOK:
				string str1 = string.Empty;
				break;
			case ErrCode.IE_PATTERN_INVALID_ID:
				string str2 = string.Empty;
				break;
			case ErrCode.IE_PATTERN_INVALID_PASSWORD:
				string str3 = string.Empty;
				break;
			case ErrCode.IE_PATTERN_INVALID_EMAIL:
				string str4 = string.Empty;
				break;
			case ErrCode.IE_ORDER_INVALID_COST:
				string str5 = string.Empty;
				break;
			}

			// Records the enum name, for example IE_ORDER_FAILED, in ErrorMsg and sets IsError;
			// nothing in this class clears them.
			DebugFileLogger.LogError("[ " + error + " ] Error Occured");
			IsError = true;
			ErrorMsg = error.ToString();
		}

		public static Rect RelativeRect(float left, float top, float width, float height)
		{
			// Converts screen fractions to pixels: on 1280x720, (0.5, 0.25, 0.5, 0.5) gives x 640,
			// y 180, width 640 and height 360.
			return new Rect(Screen.width * left, Screen.height * top, Screen.width * width, Screen.height * height);
		}
	}
}
