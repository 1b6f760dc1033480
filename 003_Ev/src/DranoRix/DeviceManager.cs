/*
 * A Unity component that links the game to the current Android activity for in-app purchases and
 * device details, and that forwards results into Dalrivik's shared state and purchase listener.
 * Awake takes the activity from UnityPlayer. Initialize, Buy and MyCard then call methods on that
 * activity. The string-taking methods store the MAC address, set the initialized flag, or build a
 * PurchaseItemModel for CallPurchaseItemListener.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

namespace DranoRix
{
	public class DeviceManager : MonoBehaviour 
	{
		/// <summary>
		/// Cached singleton reference, filled lazily by Instance.
		/// </summary>
		private static DeviceManager _instance;

		/// <summary>
		/// Finds an existing component first; otherwise creates one under Dalrivik_GameObject, which
		/// must already exist.
		/// </summary>
		public static DeviceManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = FindObjectOfType (typeof(DeviceManager)) as DeviceManager;
					
					if (_instance == null)
					{
						GameObject device = new GameObject ("DeviceManager");
						device.transform.parent = DranoRix.Dalrivik.Dalrivik_GameObject.transform;
						_instance = device.AddComponent<DeviceManager> ();
					}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Set only in Awake, so Initialize, Buy and MyCard throw if they are called before Awake
		/// has run.
		/// </summary>
		public AndroidJavaObject activity;

		public void Initialize()
		{
			activity.Call ("Init", false);
		}
			
		public void Awake()
		{
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");  
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity");  
		}

		public void Buy( string itemid, string payload)
		{			
			// The payload is sent before BuyItem, so it is already set on the activity when the
			// purchase starts.
			activity.Call( "SetPayload", payload );
			activity.Call( "BuyItem", itemid);
		}

		public void MacAddress( string ma )
		{
			Dalrivik.hardware.macaddress = ma;
		}
		public void InitComplete( string res )
		{
			if( res == "true" )
			{
				Dalrivik.isDeviceManagerInitialize = true;
			}
		}

		public void FailBuyItem( string strResult )
		{
			DebugFileLogger.Log( "Fail Buy InApp Item : " + strResult );

			// Only failures whose text contains "-1005" reach the listener, with result code -121;
			// every other failure is just logged.
			if ( strResult.Contains( "-1005" ) )
			{
				Dalrivik.PurchaseItemModel failmodel = new Dalrivik.PurchaseItemModel( -121, Dalrivik.user.orderid, string.Empty, strResult );
				
				Dalrivik.CallPurchaseItemListener( failmodel );
			}
		}
		
		public void SetToken( string receipt )
		{
			DebugFileLogger.Log( "DeviceManager Buy()" );
			
			// With a null receipt nothing is written and no listener is called.
			if ( receipt != null )
			{
				Dictionary<string,string> tempReceipt = new Dictionary< string, string>();
				
				tempReceipt.Add( "gameid", DranoRix.Dalrivik.GameID );
				tempReceipt.Add( "memberno", DranoRix.Dalrivik.user.memberno.ToString() );
				tempReceipt.Add( "receipt", receipt );
				tempReceipt.Add( "orderid", DranoRix.Dalrivik.user.orderid );
				tempReceipt.Add( "platform", DranoRix.Dalrivik.GetPlatform() );
				tempReceipt.Add( "devicemodel", SystemInfo.deviceModel );
				tempReceipt.Add( "deviceid", SystemInfo.deviceUniqueIdentifier );

				int buyItemCount = 0;
				
				// Adds 180 random key/value pairs, with 5-character keys and 10-character values,
				// alongside the real receipt fields before encryption.
				while( buyItemCount < 180 )
				{
					++buyItemCount;
					tempReceipt.Add( DranoRix.Dalrivik.RandomString( 5 ), DranoRix.Dalrivik.RandomString( 10 ) );
				}
				Crypto tempCrypto = new Crypto();				
				tempCrypto.Init();
				
				var ciphertext = tempCrypto.ClientEncypt( Json.Serialize( tempReceipt ) );
				
				// The listener gets success code 0 only when the encrypted file is written; if
				// writing fails, no callback is made.
				if ( ByteIO.ByteArrayToFile( DranoRix.Dalrivik.GetOrderPath(), ciphertext ) )
				{
					DranoRix.Dalrivik.PurchaseItemModel successmodel = new DranoRix.Dalrivik.PurchaseItemModel( 0, DranoRix.Dalrivik.user.orderid, receipt, string.Empty );
					
					DranoRix.Dalrivik.CallPurchaseItemListener( successmodel );
				}
			}
		}

		//MyCard인증
		public void MyCard(){
			// Starts MyCard initialization on the Android side.
			activity.Call( "InitMyCard");
		}
	}
}
