// Stand-in for the mobile SDK bridge BrivoRix.Unity3d.SdkU3d (sign-in, billing and device services of
// the platform SDK; its callback half, SdkU3dCallbackMessage, and OrderStatus are the game's own files
// in 003_Ev/src/BrivoRix/Unity3d). There is no SDK service here: login gives a guest session, every
// order stays unpaid unless a test calls setOrderPaid, and the other calls record what they are given.
// Answers reach the game as the SDK's do: a JSON message sent to OnSdkMsgCallback of the object named
// by setCallbackModule, on the next frame; a push the device receives goes to Dalrivik.CallPushListener.
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace BrivoRix.Unity3d
{
	public class NtOrderInfo
	{
		public string orderId;
		public string productId;
		public string transactionReceipt;
		public OrderStatus orderStatus;
	}

	public static class SdkU3d
	{
		/// <summary>The auth type that getAuthType reports for a guest login.</summary>
		public const int AUTH_GUEST = 2;

		private static readonly Dictionary<string, string> props = new Dictionary<string, string>();
		private static readonly Dictionary<string, NtOrderInfo> orders = new Dictionary<string, NtOrderInfo>();
		private static readonly List<NtOrderInfo> checkedOrders = new List<NtOrderInfo>();
		private static readonly Queue<string> pending = new Queue<string>();
		private static readonly Queue<string> pushes = new Queue<string>();
		private static string callbackModule;
		private static bool loggedIn;

		/// <summary>Every call that only hands the SDK something, with its arguments, in order.</summary>
		public static readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();
		/// <summary>Values given by setUserInfo.</summary>
		public static readonly Dictionary<string, string> userInfo = new Dictionary<string, string>();
		public static bool debugMode;
		public static bool floatButtonVisible;
		public static bool started;

		public static void setCallbackModule(string objectName)
		{
			callbackModule = objectName;
		}

		public static void init()
		{
			Log("init");
			Send("OnFinishInit", 0, "init done");
		}

		public static void startCH()
		{
			started = true;
			Log("startCH");
		}

		public static void setDebugMode(bool mode)
		{
			debugMode = mode;
			Record("setDebugMode", mode);
		}

		public static string getPropStr(string key)
		{
			string value;
			return props.TryGetValue(key, out value) ? value : string.Empty;
		}

		public static void setPropStr(string key, string value)
		{
			props[key] = value;
		}

		public static void setPropInt(string key, int value)
		{
			props[key] = value.ToString();
		}

		public static string getUdid()
		{
			return SystemInfo.deviceUniqueIdentifier;
		}

		/// <summary>The distribution channel; "guest" unless CHANNEL was set.</summary>
		public static string getChannel()
		{
			string channel = getPropStr("CHANNEL");
			return channel.Length > 0 ? channel : "guest";
		}

		public static string getAppChannel()
		{
			string channel = getPropStr("APP_CHANNEL");
			return channel.Length > 0 ? channel : getChannel();
		}

		public static int getAuthType()
		{
			return loggedIn ? AUTH_GUEST : 0;
		}

		/// <summary>The stand-in has none of the SDK's optional views.</summary>
		public static bool hasFeature(string feature)
		{
			return false;
		}

		/// <summary>Signs in as the guest of this device and answers OnLoginDone with its session.</summary>
		public static void ntLogin()
		{
			string udid = getUdid() ?? string.Empty;
			string uin = "guest" + (udid.Length > 16 ? udid.Substring(0, 16) : udid);
			props["UIN"] = uin;
			props["FULL_UIN"] = uin + "@" + getChannel();
			props["USR_NAME"] = uin;
			props["SESSION"] = Guid.NewGuid().ToString("N");
			props["DEVICE_ID"] = udid;
			props["ORIGIN_GUEST_UID"] = string.Empty;
			loggedIn = true;
			Log("ntLogin: guest " + props["FULL_UIN"]);
			Send("OnLoginDone", 0, "login done");
		}

		public static void ntLogout()
		{
			loggedIn = false;
			props.Remove("SESSION");
			Log("ntLogout");
			Send("onLogoutDone", 0, "logout done");
		}

		/// <summary>Binding the guest to an account needs the SDK's account service, which is not here.</summary>
		public static void ntGuestBind()
		{
			Log("ntGuestBind: no account service; the guest stays unbound");
		}

		public static void ntOpenManager()
		{
			Log("ntOpenManager: no SDK view to show");
		}

		public static void ntOpenPauseView()
		{
			Log("ntOpenPauseView: no SDK view to show");
		}

		public static void ntOpenExitView()
		{
			Log("ntOpenExitView: no SDK view to show");
		}

		public static void ntSetFloatBtnVisible(bool visible)
		{
			floatButtonVisible = visible;
		}

		public static void regProduct(string productId, string productName, float price, int exchangeRatio)
		{
			Record("regProduct", productId, productName, price, exchangeRatio);
		}

		public static void setUserInfo(string key, string value)
		{
			userInfo[key] = value;
			Record("setUserInfo", key, value);
		}

		public static void ntUpLoadUserInfo()
		{
			Record("ntUpLoadUserInfo", new Dictionary<string, string>(userInfo));
		}

		/// <summary>Hands the signed-in user to the SDK's channel helper.</summary>
		public static void setCHUserInfo()
		{
			Record("setCHUserInfo", getPropStr("UIN"), getPropStr("FULL_UIN"));
		}

		public static void postExceptionMessage(string message, string stackTrace)
		{
			Record("postExceptionMessage", message, stackTrace);
		}

		/// <summary>
		/// Starts the store's payment for an order. No payment is made here, so the SDK answers
		/// OnOrderCheck with OS_SDK_CHECK_ERR, unless a test has marked the order paid.
		/// </summary>
		public static void ntCheckOrder(string productId, string orderId, string orderEtc, string userData)
		{
			NtOrderInfo order;
			if (!orders.TryGetValue(orderId ?? string.Empty, out order))
			{
				order = new NtOrderInfo { orderId = orderId, productId = productId, orderStatus = OrderStatus.OS_SDK_CHECKING };
				orders[order.orderId ?? string.Empty] = order;
			}
			ntCheckOrder(order);
		}

		public static void ntCheckOrder(NtOrderInfo order)
		{
			if (order == null)
				return;
			if (order.orderStatus != OrderStatus.OS_SDK_CHECK_OK)
				order.orderStatus = OrderStatus.OS_SDK_CHECK_ERR;
			Log("ntCheckOrder " + order.orderId + ": " + order.orderStatus);
			SendOrder(order);
		}

		/// <summary>Orders that are paid and not yet removed.</summary>
		public static NtOrderInfo[] getCheckedOrders()
		{
			return checkedOrders.ToArray();
		}

		public static void removeCheckedOrders(string orderId)
		{
			checkedOrders.RemoveAll(o => o.orderId == orderId);
		}

		/// <summary>
		/// For tests only: marks an order paid with the store's receipt. It joins the checked orders,
		/// and an order the game is waiting on gets its OnOrderCheck answer.
		/// </summary>
		public static void setOrderPaid(string orderId, string transactionReceipt)
		{
			NtOrderInfo order;
			bool waiting = orders.TryGetValue(orderId ?? string.Empty, out order);
			if (!waiting)
			{
				order = new NtOrderInfo { orderId = orderId };
				orders[orderId ?? string.Empty] = order;
			}
			order.transactionReceipt = transactionReceipt;
			order.orderStatus = OrderStatus.OS_SDK_CHECK_OK;
			if (!checkedOrders.Contains(order))
				checkedOrders.Add(order);
			if (waiting)
				SendOrder(order);
		}

		private static void SendOrder(NtOrderInfo order)
		{
			var data = new JsonData();
			data["orderId"] = order.orderId ?? string.Empty;
			data["orderStatus"] = (int)order.orderStatus;
			Send("OnOrderCheck", (int)order.orderStatus, data);
		}

		private static void Send(string callbackType, int code, JsonData data)
		{
			var root = new JsonData();
			root["callbackType"] = callbackType;
			root["code"] = code;
			root["data"] = data;
			pending.Enqueue(root.ToJson());
			Dispatcher.Ensure();
		}

		/// <summary>
		/// A push the platform's push service brought this device (the host fetches them from the server): the SDK hands it
		/// to the game as its native side does, "title|msg|ext" to Dalrivik.CallPushListener, on the next frame.
		/// </summary>
		public static void receivePush(string title, string msg, string ext)
		{
			Log("push " + title + ": " + msg + " (" + ext + ")");
			pushes.Enqueue(title + "|" + msg + "|" + ext);
			Dispatcher.Ensure();
		}

		private static void Record(string call, params object[] args)
		{
			calls.Add(new KeyValuePair<string, object[]>(call, args));
		}

		private static void Log(string text)
		{
			UnityEngine.Debug.Log("SdkU3d: " + text);
		}

		/// <summary>Delivers the queued answers to the callback object, one frame after the call.</summary>
		private class Dispatcher : MonoBehaviour
		{
			private static Dispatcher instance;

			internal static void Ensure()
			{
				if (instance != null)
					return;
				var go = new GameObject("SdkU3dDispatcher");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<Dispatcher>();
			}

			void Update()
			{
				int count = pending.Count;
				for (int i = 0; i < count; i++)
				{
					string message = pending.Dequeue();
					GameObject target = string.IsNullOrEmpty(callbackModule) ? null : GameObject.Find(callbackModule);
					if (target == null)
					{
						UnityEngine.Debug.LogWarning("SdkU3d: no callback object \"" + callbackModule + "\" for " + message);
						continue;
					}
					target.SendMessage("OnSdkMsgCallback", message, SendMessageOptions.DontRequireReceiver);
				}
				while (pushes.Count > 0)
				{
					string push = pushes.Dequeue();
					DranoRix.Dalrivik sdk = FindObjectOfType<DranoRix.Dalrivik>();
					if (sdk == null)
						UnityEngine.Debug.LogWarning("SdkU3d: no SDK object for the push " + push);
					else
						sdk.gameObject.SendMessage("CallPushListener", push, SendMessageOptions.DontRequireReceiver);
				}
			}

			void OnDestroy()
			{
				if (instance == this)
					instance = null;
			}
		}
	}
}
