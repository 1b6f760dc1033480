/*
 * Builds JSON request bodies for activation, config and heartbeat, posts them through SecureSend
 * as coroutines on a singleton, and parses each reply into a dictionary for a handler. The
 * handlers map the numeric res code to Dalrivik state or listener calls: maintenance, update and
 * ban replies raise system or blacklist events, and codes without a case go to ResposeError.
 * Rgetconfiginfo stores Dalrivik's URLs, so an UPDATE_COMPULSORY event carries the update URL from
 * the last successful config reply.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using BrivoRix.Unity3d;

namespace DranoRix
{
	/// <summary>
	/// Singleton sending JSON POSTs to the game backend and routing replies to Dalrivik listeners.
	/// </summary>
	public class HTTP_QR : MonoBehaviour {
		
		private static HTTP_QR _instance;
        public delegate void PacketReceiver (Dictionary<string, object> jdic);

		/// <summary>
		/// Holds the text of the last reply. It is written after the handler runs, so a handler
		/// still sees the previous reply here.
		/// </summary>
		public string ResponseMsg = string.Empty;
		
		public string httpServerURL;
		public string httpSecurityServerURL;


		/// <summary>
		/// The new object is parented to Dalrivik.Dalrivik_GameObject, which must therefore exist
		/// on first access.
		/// </summary>
		public static HTTP_QR Instance{
			get{
				if(_instance == null) {
					GameObject networkObject = new GameObject("Network");
					networkObject.transform.parent = Dalrivik.Dalrivik_GameObject.transform;
					_instance = networkObject.AddComponent<HTTP_QR> ();
				}
				return _instance;
			}
		}
		
//		STEP 1 - Integration : Unity
//		STEP 1.Integration.1 - Define base function for sending packet with encoding JSON format
		private string JSONSerialize(object body)
		{
			return Json.Serialize(body);	
		}
		
		//send packet as HTTP Post
        public IEnumerator SecureSend(string url, string jstr, PacketReceiver func)
        {
			// Equal URLs use httpServerURL, which is the same value. Different URLs, or a null
			// httpServerURL, use httpSecurityServerURL, so with "a" and "b" the request goes to
			// "b" plus url.
			string address = string.Empty;
			if (httpServerURL == httpSecurityServerURL) {
				address = httpServerURL;
			}
			if (httpServerURL != httpSecurityServerURL || httpServerURL == null) {
				address = httpSecurityServerURL;
			}
			HTTP.Request request = new HTTP.Request("POST", address + url);
			// Encoding.ASCII turns any non-ASCII character in the body into '?'.
			request.Bytes = Encoding.ASCII.GetBytes(jstr);
			yield return request.Send(req => {
				if (request.isDone)
				{
					HTTP.Response res = request.response;
					// When the request carries an exception, it is only logged: the handler is not
					// called and ResponseMsg keeps its old value.
					if (request.exception != null)
					{
						DebugFileLogger.Log(request.exception);
						return;	
					}
					Dictionary<string, object> dic = (Dictionary<string, object>) Json.Deserialize(res.Text);
					func(dic);
					
					this.ResponseMsg = res.Text;
					DebugFileLogger.Log("ResponseMsg : " + this.ResponseMsg);
				}
			});
		}
		
		public void Qheartbeat(string gameid, string platform, string clientversion, string macaddress, string fullUID, string ipv4, string ipv6){
			// While Dalrivik.onStopSystem is set, no heartbeat is sent, so the heartbeat state is
			// not refreshed.
			if (Dalrivik.onStopSystem)
				return;
			
			Dictionary<string,object> dic = new Dictionary<string,object>(); 
			string jstr;
			
			dic.Add("gameid", gameid);
			dic.Add("platform", platform);
			dic.Add("clientversion", clientversion);
			dic.Add("macaddress", macaddress);
			dic.Add("uid", fullUID);
			dic.Add("ipv4", ipv4);
			dic.Add("ipv6", ipv6);
			jstr = JSONSerialize(dic);
			
			StartCoroutine(SecureSend("/heartbeat", jstr, new PacketReceiver(Rheartbeat)));
		}
		
		public void Qgetconfiginfo(string gameid , string clientVersion , string platform, string servermode, string[] keys) {
			string jstr;
			Dictionary<string, object> dic = new Dictionary<string, object>();
			
			dic.Add("gameid", gameid);
			dic.Add("clientversion", clientVersion);
			dic.Add("platform", platform);
			// The MAC address comes from Dalrivik.GetMacAddress rather than from a parameter, and
			// the keys array goes out as "keylist".
			dic.Add("macaddress", Dalrivik.GetMacAddress());
			dic.Add("keylist", keys);
			
			jstr = JSONSerialize(dic);
			
			StartCoroutine(SecureSend("/getconfiginfo", jstr, new PacketReceiver(Rgetconfiginfo)));
		}
		
		public void Qactivate(Dalrivik.Activation activation) {
			string jstr;
			Dictionary<string, object> dic = new Dictionary<string, object>();
			
			dic.Add ("gameid", activation.gameID);
			dic.Add ("clientversion", activation.clientVersion);
			dic.Add ("platform", activation.platform);
			dic.Add ("macaddress", activation.macAddress);
			dic.Add ("ipv4", activation.ipv4);
			dic.Add ("ipv6", activation.ipv6);
			dic.Add ("model", activation.model);
			dic.Add ("os", activation.os);
			dic.Add ("osversion", activation.osVersion);
			dic.Add ("udid", activation.udid);
			dic.Add ("country", activation.country);
			dic.Add ("channel", activation.channel);
			
			
			jstr = JSONSerialize(dic);
			
			StartCoroutine(SecureSend("/activate", jstr, new PacketReceiver(Ractivate)));
		}

		/// <summary>
		/// Formats a reply dictionary as "key : value" lines, going one level into nested
		/// dictionaries. Only int and string values are printed. A null dictionary returns empty,
		/// and a null value ends the listing at that point.
		/// </summary>
		private string DumpMsg(object ob, string packet)
		{
			StringBuilder sb = new StringBuilder();
			Dictionary<string, object> dic = (Dictionary<string, object>)ob;
			
			sb.AppendFormat("Packet : {0}\n", packet);
			if (dic == null)
				return string.Empty;
			
			foreach (KeyValuePair<string, object> pair in dic)
			{
				if (pair.Value == null)
					break;
				
				Type type = pair.Value.GetType();
				if (type == typeof(System.Int32))
					sb.AppendFormat("{0} : {1}\n", pair.Key, (int)pair.Value);
				else if (type == typeof(System.String))
					sb.AppendFormat("{0} : {1}\n", pair.Key, (string)pair.Value);
				else if (type == typeof(Dictionary<string, object>))
				{
					sb.AppendFormat("{0} : \n", pair.Key);
					
					foreach (KeyValuePair<string, object> p in (Dictionary<string, object>)pair.Value)
					{
						if (p.Value == null)
							break;
						
						Type t = p.Value.GetType();
						if (t == typeof(System.Int32))
							sb.AppendFormat("   {0} : {1}\n", p.Key, (int)p.Value);
						else if (t == typeof(System.String))
							sb.AppendFormat("   {0} : {1}\n", p.Key, (string)p.Value);
					}
				}
			}
			
			return sb.ToString();
		}
        private void Ractivate(Dictionary<string, object> jdic)
        {
			int res = (int)Dalrivik_Ex.Get(jdic, "res");
			
			switch (res)
			{
				case (int)Dalrivik.ErrCode.E_OK:
					break;
				case (int)Dalrivik.ErrCode.E_MAINTENANCE:
					// A maintenance value of 1 raises MAINTENANCE_URGENT and 2 raises
					// MAINTENANCE_REGULAR; any other value raises no event.
					int maintenanceType = (int)Dalrivik_Ex.Get(jdic, "maintenance", null);
					string maintenanceURL = (string)Dalrivik_Ex.Get(jdic, "murl", null);
					if(maintenanceType == 1){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_URGENT, maintenanceURL));
					}else if(maintenanceType == 2){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_REGULAR, maintenanceURL));
					}
					break;
				case (int)Dalrivik.ErrCode.E_NEED_UPDATE:
					// Only an update value of 2 raises UPDATE_COMPULSORY, and its URL is
					// Dalrivik.updateURL from the config reply, not from this reply.
					int updateType = (int)Dalrivik_Ex.Get(jdic, "update", null);
					string updateURL = Dalrivik.updateURL;
					
					if (updateType == 2)
					{
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.UPDATE_COMPULSORY, updateURL));
					}
					break;
				case (int)Dalrivik.ErrCode.E_BLACKLIST:
					// The ban times and reason are read from the nested "ban" object and passed to
					// the blacklist listener.
					Dictionary<string, object> banData = (Dictionary<string, object>)Dalrivik_Ex.Get(jdic, "ban", null);
					int createTime = (int)Dalrivik_Ex.Get(banData, "ctime", null);
					int banFrom = (int)Dalrivik_Ex.Get(banData, "begintime", null);
					int banTo = (int)Dalrivik_Ex.Get(banData, "endtime", null);
					string reason = (string)Dalrivik_Ex.Get(banData, "reason", null);
					
					Dalrivik.CallBlackListListener(new Dalrivik.BlackListModel(reason, createTime, banFrom, banTo));
					break;
				default:
					this.ResposeError(res);	
					break;
			}
        }
		
        private void Rheartbeat(Dictionary<string, object> jdic)
        {
			int res = (int)Dalrivik_Ex.Get(jdic, "res");
			// heartbeattime is read for every reply, before the code is checked.
			int hearttime = (int)Dalrivik_Ex.Get(jdic, "heartbeattime");
			
			switch (res)
			{
				case (int)Dalrivik.ErrCode.E_OK:
					// A successful heartbeat stores the server's heartbeattime and the Time.time
					// at which this reply arrived, and sets isHeartBeat.
					Dalrivik.HeartBeatTime = hearttime;
					Dalrivik.nowTime = Time.time;
					Dalrivik.isHeartBeat = true;
					break;
				case (int)Dalrivik.ErrCode.E_MAINTENANCE:
					int maintenanceType = (int)Dalrivik_Ex.Get(jdic, "maintenance", null);
					string maintenanceURL = (string)Dalrivik_Ex.Get(jdic, "murl", null);
					if(maintenanceType == 1){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_URGENT, maintenanceURL));
					}else if(maintenanceType == 2){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_REGULAR, maintenanceURL));
					}
					break;
				case (int)Dalrivik.ErrCode.E_NEED_UPDATE:
					int updateType = (int)Dalrivik_Ex.Get(jdic, "update", null);
					string updateURL = Dalrivik.updateURL;
					
					if (updateType == 2)
					{
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.UPDATE_COMPULSORY, updateURL));
					}
					break;
				case (int)Dalrivik.ErrCode.E_BLACKLIST:
					Dictionary<string, object> banData = (Dictionary<string, object>)Dalrivik_Ex.Get(jdic, "ban", null);
					int createTime = (int)Dalrivik_Ex.Get(banData, "ctime", null);
					int banFrom = (int)Dalrivik_Ex.Get(banData, "begintime", null);
					int banTo = (int)Dalrivik_Ex.Get(banData, "endtime", null);
					string reason = (string)Dalrivik_Ex.Get(banData, "reason", null);
					
					Dalrivik.CallBlackListListener(new Dalrivik.BlackListModel(reason, createTime, banFrom, banTo));
					break;
				default:
					this.ResposeError(res);	
					break;			
			}
        }
		
        private void Rgetconfiginfo(Dictionary<string, object> jdic)
        {
			int res = (int)Dalrivik_Ex.Get(jdic, "res");
			
			switch (res)
			{
				case (int)Dalrivik.ErrCode.E_OK:
					// onRConfig is set before any value is read from "values".
					Dalrivik.onRConfig = true;

					Dictionary<string, object> dic = (Dictionary<string, object>)Dalrivik_Ex.Get (jdic, "values", null);
					Dalrivik.configinfo ["serverUrl"] = (string)Dalrivik_Ex.Get (dic, "serverUrl", null);
					
					Dalrivik.configinfo ["patchUrl"] = (string)Dalrivik_Ex.Get (dic, "patchUrl", null);
					Dalrivik.configinfo ["gamedataUrl"] = (string)Dalrivik_Ex.Get (dic, "gamedataUrl", null);

					// The notice, homepage and update entries map a channel name to a URL, looked
					// up with SdkU3d.getChannel() and string.Empty as the fallback argument. For
					// example, {"ch_a": "u"} with channel "ch_a" gives "u".
					string channel = SdkU3d.getChannel ();
					Dictionary<string, object> noticeDic = (Dictionary<string, object>)Dalrivik_Ex.Get (dic, "noticeUrl", null);
					Dictionary<string, object> homepageDic = (Dictionary<string, object>)Dalrivik_Ex.Get (dic, "homepageUrl", null);
					Dictionary<string, object> updateDic = (Dictionary<string, object>)Dalrivik_Ex.Get (dic, "updateUrl", null);

					if (noticeDic != null) {
						Dalrivik.noticeURL = (string)Dalrivik_Ex.Get (noticeDic, channel, string.Empty);
					} else {
						// A missing notice map sets a fixed default notice address. A missing
						// homepage or update map leaves the earlier value as it is.
						Dalrivik.noticeURL = "http://notice.example";
					}

					if (homepageDic != null) {
						Dalrivik.homepageUrl = (string)Dalrivik_Ex.Get (homepageDic, channel, string.Empty);
					}
					if (updateDic != null) {
						Dalrivik.updateURL = (string)Dalrivik_Ex.Get (updateDic, channel, string.Empty);
					}

					Dalrivik.eulaURL = (string)Dalrivik_Ex.Get (dic, "eulaUrl", string.Empty);
					Dalrivik.popupURL = (string)Dalrivik_Ex.Get (dic, "popupUrl", string.Empty);

					// A true "review" flag raises the REVIEW system event with an empty URL.
					bool isReview = (bool)Dalrivik_Ex.Get (dic, "review", false);

					if (isReview == true) {
						Dalrivik.CallSystemListener (new Dalrivik.SystemModel (Dalrivik.SystemMonitor.REVIEW, string.Empty));
					}
					break;
				case (int)Dalrivik.ErrCode.E_MAINTENANCE:
					int maintenanceType = (int)Dalrivik_Ex.Get(jdic, "maintenance", null);
					string maintenanceURL = (string)Dalrivik_Ex.Get(jdic, "murl", null);
					if(maintenanceType == 1){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_URGENT, maintenanceURL));
					}else if(maintenanceType == 2){
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.MAINTENANCE_REGULAR, maintenanceURL));
					}
					break;
				case (int)Dalrivik.ErrCode.E_NEED_UPDATE:
					int updateType = (int)Dalrivik_Ex.Get(jdic, "update", null);
					string updateURL = Dalrivik.updateURL;
					
					if (updateType == 2)
					{
						Dalrivik.CallSystemListener(new Dalrivik.SystemModel(Dalrivik.SystemMonitor.UPDATE_COMPULSORY, updateURL));
					}
					break;
				// This switch has no blacklist case, so a ban code in a config reply goes to
				// ResposeError.
				default:
					this.ResposeError(res);		
					break;
			}
        }

		/// <summary>
		/// Logs the code as its ErrCode name, stores it in Dalrivik's error state and forwards it
		/// to the error listener. A code with no enum member prints as its number, so 9999 gives
		/// "9999".
		/// </summary>
		private void ResposeError(int res)
		{
			if (res == (int)Dalrivik.ErrCode.E_OK)
			{
				return;	
			}
			
			DebugFileLogger.LogError("[Dalrivik][ " + ((Dalrivik.ErrCode)res).ToString() + " ] Error Occured");
			Dalrivik.IsError = true;
			Dalrivik.ErrorMsg = ((Dalrivik.ErrCode)res).ToString();
			
			Dalrivik.ReturnModel model = new Dalrivik.ReturnModel(res, Dalrivik.ErrorMsg);
			Dalrivik.CallErrorListener(model);
		}
	}
}
