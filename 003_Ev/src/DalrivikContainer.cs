using UnityEngine;
using System;
using System.Collections.Generic;
using lego;
using DranoRix;

public class DalrivikContainer : MonoBehaviour
{
	private enum NORTATOR_REQUEST_BILLING_ERROR
	{
		NORTATOR_REQUEST_BILLING_CANCELLED = 31001,
		NORTATOR_REQUEST_BILLING_NOT_ALLOWED = 31002,
		NORTATOR_REQUEST_BILLING_INVALID = 31003,
		NORTATOR_REQUEST_BILLING_PRODUCT_NOT_AVAIL = 31004,
		NORTATOR_REQUEST_BILLING_CLINET_INVALID = 31005,
		NORTATOR_REQUEST_BILLING_NO_PRODUCT = 31006,
	}

    public static long member_num = 0;
    public static string secure_session_ticket;
    public static string userID;
	public static string deviceID;
	public static string guestUID;

    public static bool logged_in = false;
    public static bool launchExitPopup = false;
	public static Dictionary<string, string> configInfo = new Dictionary<string, string> ();
    public static Dalrivik.LoginType loginType = Dalrivik.LoginType.MEMBER;
    public static bool unregister = false;
	public static bool isAppStore = false;
	public static string activateCode = String.Empty;

	public static int initTryCount = 0;

	public static bool agreeFlag = false;
	public static bool passActivate = false;
	public static int loginTryCount = 0;

	private string UrlHelpTip = "https://help.game.example/";
	private string UrlTerms = "http://www.portal.example/";
	private string UrlHomepage = "http://home.game.example/";
	private string UrlFaq = "http://www.portal.example/";

	public static string gameid = "WANTED_CN";
	public static string gameversion = LegoVersion.version;
	public static string gameServerMode = "test";

    public void Initialize()
    {
		DebugFileLogger.Log ("DALRIVIK_INIT");

		Dalrivik.AddLoginListener (new AfterLoginListener ());
        Dalrivik.AddLogoutListener(new AfterLogoutListener());
        Dalrivik.AddRegisterListener(new RegisterListener());
        Dalrivik.AddUnregisterListener(new UnregisterListener());
        Dalrivik.AddSetMyInfoListener(new SetMyInfoListener());
        Dalrivik.AddPasswordResetListener(new PasswordResetListener());
		Dalrivik.AddPurchaseItemListener (new PurchaseItemListener ());
		Dalrivik.AddWebViewListener(new WebViewListener());
		Dalrivik.AddPushListener (new PushListener());
		Dalrivik.AddErrorListener(new AfterErrorListener());
   		Dalrivik.AddSystemListener(new SystemListener());
    }

	public static void InitCallback(Dalrivik.ReturnModel model)
	{
		DebugFileLogger.Log("InitCallback , " + String.Format("returnModel.returnCode == {0}",model.returnCode));
		if (!launchExitPopup) 
		{
			if (model.returnCode == 0) 
			{
				initTryCount = 0;
				configInfo = Dalrivik.GetConfigInfo();
     			GameMain.instance.loginState.OnCompleteConfigInfo ();
			} 
			else 
			{
				if (initTryCount >= 1) 
				{
					string msg = "暂时性通信障碍。请稍后重新连接\n(" + model.returnCode + ")";
					Action okAction = () => DorlevioSDK.ApplicationQuit();
					PopupMgr.instance.Push(new PopupInfo() { 
						taskName = GameMain.instance.GetLocaleString(8000339),
						message = msg,
						okAction = okAction
					}, null);
				} 
				else 
				{
					initTryCount++;
					DebugFileLogger.LogError ("Timeout Platform server..Try reconnect...");
					Dalrivik.Initialize (gameid, gameversion, gameServerMode, false, InitCallback);
				}
			}
		} 
		else 
		{
			launchExitPopup = false;
			if (model.returnCode == 0) 
			{
				GameMain.instance.QuitGame ();
			}
		}
	}

	public static void ActivateInputCallback(Dalrivik.ReturnModel model)
	{
		DebugFileLogger.Log("model.returncode : " + model.returnCode);
		if (model.returnCode == 1) 
		{
			activateCode = model.returnMessage;
			GameMain.instance.RequestLogin ();
		} 
	}

	public static void ExitPopupCallback(Dalrivik.ReturnModel model)
	{
		switch(model.returnCode)
		{
		case 0:
		    DebugFileLogger.Log("Popup On");
				WebViewPrefabMgr.instance.OnOffWebViewPrefab(Dalrivik.WebViewType.EXIT, true);
			break;
		case 1:
			DebugFileLogger.Log("Popup Off");
			WebViewPrefabMgr.instance.OnOffWebViewPrefab(Dalrivik.WebViewType.EXIT, false);
			break;
		case 2:
			DebugFileLogger.Log("Quit Game");
			break;
		case 3:
			DebugFileLogger.Log("Another Game");
			break;
		case 4:
			DebugFileLogger.Log("Image Link");
			break;
		default:
			DebugFileLogger.Log("Unknown res");
			break;
		}
	}

    public static void ContainerInitForLogout()
	{
        DalrivikContainer.logged_in = false;
        DalrivikContainer.activateCode = String.Empty;
        DalrivikContainer.agreeFlag = false;
        DalrivikContainer.passActivate = false;
    }

	#region Device information
	public static string GetDeviceModel()
	{
		return SystemInfo.deviceModel;
	}

	public static string GetDeviceUDID()
	{
		return SystemInfo.deviceUniqueIdentifier;
	}

	public static string GetInternetReachability()
	{
		return Application.internetReachability.ToString();
	}

	public static string GetOSName()
	{
		return "android";
	}

	public static string GetOSVersion()
	{
		return SystemInfo.operatingSystem;
	}

	public static string GetDevicePlatform()
	{
		#if UNITY_ANDROID
		return "ad";
		#elif UNITY_IPHONE
		return "ios";
		#else
		return "";
		#endif
	}

	public static string GetIpv4()
	{
		string strLocalIP = string.Empty;

		strLocalIP = Network.player.ipAddress;

		return strLocalIP;
	}

	public static string GetIpv6()
	{
		string strLocalIP = string.Empty;

		return strLocalIP;
	}

	public static string GetMacAddress()
	{
		string physicalAddress = string.Empty;

		#if UNITY_ANDROID
		using(AndroidJavaObject ajo = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity"))
		{
			using(AndroidJavaObject wifiManager = ajo.Call<AndroidJavaObject>("getSystemService", ajo.GetStatic<string>("WIFI_SERVICE")))
			{
				physicalAddress = wifiManager.Call<AndroidJavaObject>("getConnectionInfo").Call<string>("getMacAddress");
			}
		}
		#endif

		return physicalAddress;
	}

	public static string GetChannel()
	{
		string SDKChannel = string.Empty;
		#if (UNITY_ANDROID && !TESTING)
			SDKChannel = BrivoRix.Unity3d.SdkU3d.getChannel();
		#endif
		return SDKChannel;
	}
	#endregion

	public void LaunchExitPopup()
	{
		launchExitPopup = true;
		Dalrivik.LaunchExitPopup (ExitPopupCallback);
	}

	public void Login()
	{
		DorlevioSDK.Login ();
	}

	public void Logout()
	{
		DorlevioSDK.Logout ();
	}

	public void Unregister()
	{
	}

	public void Uninitialize()
	{
		Destroy(gameObject);
	}

	public void QuitGame()
	{
		DebugFileLogger.Log("QuitGame");
		GameMain.instance.jc.Uninitialize ();
		DorlevioSDK.ApplicationQuit ();
	}

	public void DeleteInfo()
	{
		secure_session_ticket = string.Empty;
		userID = string.Empty;
		member_num = 0;
		loginType = Dalrivik.LoginType.MEMBER;

		DalrivikContainer.launchExitPopup = false;

		configInfo = new Dictionary<string, string>();
	}

	public void LaunchUI(DalrivikUrl dalrivikUrl)
	{
		DebugFileLogger.Log ("LaunchUI");
		switch(dalrivikUrl)
		{
		case DalrivikUrl.Notice:
			Dalrivik.LaunchWebView(Dalrivik.WebViewType.NOTICE, DorlevioSDK.GetNoticeUrl());
			break;
		case DalrivikUrl.HelpTip:
			string sec_url = string.Format(this.UrlHelpTip + "cgi-bin/csa/guide_csa.py?act=do_login_with_token&token={0}&refer=/sprite.html?tjl", GameMain.instance.clientInfo.token);
			DebugFileLogger.Log("UrlHelpTip = " + this.UrlHelpTip);

			Application.OpenURL (sec_url);
			break;
		case DalrivikUrl.Terms:
			Application.OpenURL (this.UrlTerms);
			break;
		case DalrivikUrl.Homepage:
			Application.OpenURL (this.UrlHomepage);
			break;
		case DalrivikUrl.Faq:
			Application.OpenURL (this.UrlFaq);
			break;
		default:
			DebugFileLogger.Log("LaunchUI Not Matching");
			break;
		}
	}

	public void CheckOrder(string pId, string order_id, string order_etc, string userdata = "")
	{
		DebugFileLogger.Log(String.Format("CheckOrder : {0},{1},{2},{3}", pId, order_id, order_etc, userdata));
		if(!GameMain.instance.IsNetworkLoadingScreen())
		{
			GameMain.instance.ShowNetWorkLoadingScreen();
		}

		DorlevioSDK.CheckOrder (pId, order_id, order_etc, userdata);
	}

	public void PurchaseGift(string item_id, long rcvMemberNo)
	{
		DebugFileLogger.Log(string.Format("{0} / {1}", item_id, rcvMemberNo.ToString()));
	}

	void OnApplicationPause(bool pause)
	{
		DebugFileLogger.Log("DalrivikContainer :: OnApplicationPause : " + pause);
	}

	public class AfterLoginListener : Dalrivik.IAfterLoginListener 
	{
		public void OnAfterLogin(Dalrivik.UserInfoModel model) 
		{
			DebugFileLogger.Log(string.Format("OnAfterLogin : {0}", model.returnCode));
			if(model.returnCode == 12)
			{
				string msg = GameMain.instance.GetLocaleString(7500022);
				PopupMgr.instance.Push(new PopupInfo() { 
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = msg,
					okAction = () => GameMain.instance.GameLogOut(false)
				}, null);
			}
			else if(model.returnCode == 0)
			{
				string ModelString = "userID:[" + model.uID+ "],secureSessionTicket:[" + (string.IsNullOrEmpty(model.secureSessionTicket) ? string.Empty : "***") + "]returnMessage:["+ model.returnMessage + "]deviceID:["+ model.deviceID + "]guestUID:["+ model.guestUID + "]";
				DebugFileLogger.Log(ModelString);
				NGUIDebug.Log("modelString" + ModelString);
				if(string.IsNullOrEmpty(model.secureSessionTicket))
				{
					DalrivikContainer.loginTryCount++;
					Action loginFallback = ()=>
					{
			            if (DalrivikContainer.loginTryCount > 1)
						{
							DorlevioSDK.ApplicationQuit();
						}
			            else
						{
							DorlevioSDK.Login();
						}

					};

					string msg = GameMain.instance.GetLocaleString(7500022);
					PopupMgr.instance.Push(new PopupInfo() { 
						taskName = GameMain.instance.GetLocaleString(8000339),
						message = msg,
						okAction = loginFallback
					}, null);
				}
				else
				{
					DalrivikContainer.loginTryCount = 0;
					DalrivikContainer.logged_in = true;
					DalrivikContainer.userID = model.uID;
					DalrivikContainer.deviceID = model.deviceID;
					DalrivikContainer.secure_session_ticket = model.secureSessionTicket;
					guestUID = string.IsNullOrEmpty(model.guestUID) ? string.Empty : model.guestUID + "@" + userID.Split('@')[1];
					if(BrivoRix.Unity3d.SdkU3d.getChannel() == "zenvalor" && logged_in && GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.SDKLogin)
					{
						Client.Send(new Qguestbinding
						{
							old_username = guestUID,
							username = userID,
						});
					}
					if(BrivoRix.Unity3d.SdkU3d.getChannel() == "baidu" && logged_in && GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.SDKLogin)
					{
						GameMain.instance.GameLogOut (true);
						return;
					}
					DalrivikContainer.logged_in = true;
					if (!string.IsNullOrEmpty(model.uID))
					{
						Dalrivik.Activation activation = new Dalrivik.Activation
						(DalrivikContainer.gameid, DalrivikContainer.gameversion, GetDevicePlatform(), GetMacAddress(), GetIpv4(), GetIpv6(), GetDeviceModel(), GetOSName(), GetOSVersion()
						, GetDeviceUDID(), 82, GetChannel());

						DebugFileLogger.Log("DorlevioSDK.Activate");
						Dalrivik.Activate(activation);
                   	}
					else
					{
						DebugFileLogger.LogError ("uID null or empty");
					}
				}
			}
			else
			{
				DebugFileLogger.LogError("return code is not 0");
			}
		}
	}

	public class AfterLogoutListener : Dalrivik.IAfterLogoutListener 
	{
		public void OnAfterLogout(Dalrivik.ReturnModel model)
		{
			string returnString = "[AfterLogoutListener.OnAfterLogout] return code:["+ model.returnCode + "]return message:["+ model.returnMessage + "]";
			DebugFileLogger.Log(returnString);
			if(model.returnCode == 0)
			{
				DebugFileLogger.Log("AfterLogoutListener");
				if(!GameMain.instance.isLogin)
				{
					DebugFileLogger.Log("not use GameLogOut");
					return;
				}
				GameMain.instance.GameLogOut(false);
			}
			else 
			{
				DebugFileLogger.Log("Failed LogOut");
			}
		}
	}

	public class AfterErrorListener : Dalrivik.IErrorListener
	{
		public void OnError(Dalrivik.ReturnModel model)
		{
			DebugFileLogger.Log ("error code : " + model.returnCode);
			if(!logged_in)
			{
				string errorMsg = "暂时性通信障碍。请稍后重新连接\n(" + model.returnCode + ")";
				PopupMgr.instance.Push(
					new PopupInfo()
		            {
						taskName = GameMain.instance.GetLocaleString(8000339),
						message = errorMsg,
		            },
		            null
				);
			}
		}
	}

	public class PasswordResetListener : Dalrivik.IPasswordResetListener
	{
		public void OnAfterPasswordReset(Dalrivik.ReturnModel model)
		{

		}
	}

	public class RegisterListener : Dalrivik.IRegisterListener
	{
		public void OnAfterRegister(Dalrivik.UserInfoModel model) 
		{
		}
	}

	public class SetMyInfoListener : Dalrivik.ISetMyInfoListener
	{
		public void OnAfterSetMyInfo(Dalrivik.ReturnModel model)
		{
		}
	}

	public class UnregisterListener : Dalrivik.IUnregisterListener
	{
		public void OnAfterUnregister(Dalrivik.ReturnModel model) 
		{
			string ModelString = "[UnregiterListener.OnUnregister] return code:["+ model.returnCode + "]return message:["+ model.returnMessage + "]";
			DebugFileLogger.Log(ModelString);
			if(model.returnCode == 0)
			{
				if(DalrivikContainer.unregister)
				{
					GameMain.instance.jc.QuitGame();
				}
				else
				{
					DalrivikContainer.logged_in = false;
					GameMain.instance.RequestUserWithdraw();
				}
			}
		}
	}

	public class PurchaseItemListener : Dalrivik.IPurchaseItemListener 
	{
		
		public void OnAfterPurchaseItem(Dalrivik.PurchaseItemModel model) 
		{
			string ModelString = "[PurchaseItemListener.OnPurchaseItem] return code:["+ model.returnCode + "] return message:["+ model.returnMessage + "] order ID:["+ model.orderID + "]";
			DebugFileLogger.Log(ModelString);
			GameMain.instance.HideNetworkdLoadingScreen();
			GameState currentState = GameStateMgr.instance.currentGameState as GameState;
			if(GameMain.instance.IsNetworkLoadingScreen())
			{
				GameMain.instance.HideNetworkdLoadingScreen();
			}
			if(null == currentState)
			{
				DebugFileLogger.LogError(" null == currentState");
				return;
			}
			else
			{
				if(currentState.gameStateType != GameStateTypes.Shop)
				{
					DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Shop");
					return;
				}

				ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
				if(shopState == null)
				{
					DebugFileLogger.LogError("shopstate == null");
					return;
				}

				if(currentState.uiRoot == null)
				{
					return;
				}

				if(model.orderID.Equals(String.Empty))
				{
					shopState.SetBillingPopUp(LocalizingTextIndex.BillingInvalid, true);
				}
				else
				{ 
					if(model.returnCode == 3)
					{
						PopupMgr.instance.Push(new PopupInfo() { 
							taskName = GameMain.instance.GetLocaleString(8000339),
							message = GameMain.instance.GetLocaleString(7130001),
						}, null);
					}
					else
					{
						// The store's receipt of the paid order goes with the purchase, as WaitingState sends it.
						BrivoRix.Unity3d.NtOrderInfo paid = Array.Find(BrivoRix.Unity3d.SdkU3d.getCheckedOrders(), x => x.orderId == model.orderID);
						GameMain.instance.SendQbuyCash(model.orderID, null != paid ? paid.transactionReceipt : string.Empty);
					}
				}
			}
		}
	}

	public class WebViewListener : Dalrivik.IWebViewListener
	{
		public void OnOffWebView(Dalrivik.WebViewModel model) 
		{
			if(model.returnCode == 0)
			{
				DebugFileLogger.Log ("DemoContainer OnOffWebView");
				DebugFileLogger.Log (model.webviewType.ToString () + " : " + model.onWebView.ToString ());

				if(model.onWebView)
				{
					WebViewPrefabMgr.instance.OnOffWebViewPrefab (model.webviewType, true);
				}
				else
				{
					WebViewPrefabMgr.instance.OnOffWebViewPrefab (model.webviewType, false);
				}
			}
		}
	}

	public class SystemListener : Dalrivik.ISystemListener
	{
		public void OnSystemStatusChanged(Dalrivik.SystemModel model)
		{
			DebugFileLogger.Log ("DemoContainer SystemListener : " + model.systemMonitor.ToString ());

			switch(model.systemMonitor)
			{
			case Dalrivik.SystemMonitor.MAINTENANCE_REGULAR:
				Dalrivik.LaunchWebView (Dalrivik.WebViewType.REGULAR_MAINTENACE, model.message);
				break;
			case Dalrivik.SystemMonitor.MAINTENANCE_URGENT:
				Dalrivik.LaunchWebView (Dalrivik.WebViewType.URGENT_MAINTENANCE, model.message);
					break;
			case Dalrivik.SystemMonitor.UPDATE_OPTIONAL:
					Dalrivik.LaunchWebView (Dalrivik.WebViewType.OPTIONAL_UPDATE, model.message);
					break;
			case Dalrivik.SystemMonitor.UPDATE_COMPULSORY:
					Dalrivik.LaunchWebView (Dalrivik.WebViewType.COMPULSORY_UPDATE, model.message);
					break;
			case Dalrivik.SystemMonitor.REVIEW:
					DebugFileLogger.Log ("This Is Review Client");
					GameMain.instance.isReviewServer = true;
					break;
			default:
				DebugFileLogger.Log ("Unknown SystemMonitor value : " + model.systemMonitor.ToString());
					break;
			}
		}

		public void IsBlackList(Dalrivik.BlackListModel model)
		{
			DebugFileLogger.Log (model.reason + " , ctime : " + model.ctime.ToString () + " , begintime : " + model.begintime.ToString () + " , endtime : " + model.endtime.ToString ());
			if(model.ctime < model.begintime)
			{
				DebugFileLogger.LogError("model.ctime was wrong :  ctime = " + model.ctime + " , begintime = " + model.begintime);
				return;
			}

			DateTime dtNow = GameTime.GetCurrentDateTime();
			TimeSpan elapsedTime = GameTime.GetDateTimeFromUnixTime((uint)model.endtime).ToLocalTime() - dtNow;
			string found = GameMain.instance.GetLocaleString(7000020);
			if(string.IsNullOrEmpty(found))
			{
				DebugFileLogger.LogError("Not found LocaleText : " + 7000020);
				return;
			}
			string text = string.Format(found, elapsedTime.Days, elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
			DebugFileLogger.Log(text);
			PopupMgr.instance.Push(new PopupInfo() { 
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = text,
				okAction = () => DorlevioSDK.ApplicationQuit()
			}, null);
		}
	}

	public class PushListener : Dalrivik.IPushListener
	{
		public void OnPush(Dalrivik.PushReceiveModel model)
		{
			DebugFileLogger.Log("DalrivikContainer PushListener");
			DebugFileLogger.Log(model.ext.ToString() + " : " + model.ext.ToString());
			DebugFileLogger.Log(model.msg.ToString() + " : " + model.msg.ToString());
			DebugFileLogger.Log(model.title.ToString() + " : " + model.title.ToString());

			DebugFileLogger.Log("GameMain.instance.ShowRaidInviteDialog(model.msg.ToString())");
			GameMain.instance.ShowRaidInviteDialog(model.ext.ToString(), model.msg.ToString());
		}
	}
}
