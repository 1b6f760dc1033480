/*
 * Requests a payment order from a remote HTTP service and reports the outcome as a Payment. apply
 * posts uid, goods_name and price as a form. It also signs a string built from the method, a Unix
 * timestamp, the parameter string and the request path, using HMAC-SHA1 keyed by ApiKey. The
 * Base64 signature and the same timestamp go out as headers. The call blocks until the request
 * finishes, then fills Payment from either the response JSON or the request error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

namespace BrivoRix.Unity3d {
	public class OrderApply : MonoBehaviour {

		private static readonly string GameId = "YOUR_GAME_ID";
		private static readonly string ApiKey = "YOUR_API_KEY";
		private static readonly string ApplyOrderUrl = "https://service.mpay.example/mpay/games/" + OrderApply.GameId + "/orders";

		/// <summary>
		/// Both key and message are UTF-8 encoded; the result is the raw 20-byte digest, which
		/// apply Base64-encodes for the Authorization header.
		/// </summary>
		private static Byte[] HmacSha1Sign(string key, string input) {
			HMACSHA1 myHmacSha1 = new HMACSHA1(Encoding.GetEncoding("utf-8").GetBytes(key));
			Byte[] textBytes = Encoding.GetEncoding("utf-8").GetBytes(input);
			MemoryStream stream = new MemoryStream(textBytes);
			Byte[] hashBytes = myHmacSha1.ComputeHash(stream);
			return hashBytes;
		}

		/// <summary>
		/// Whole seconds since the Unix epoch in UTC, truncated to int; the same value is put into
		/// the signed content and the X-Mpay-Timestamp header, so the two must agree.
		/// </summary>
		private static int CurrentTimestamp() {
			return (int)(System.DateTime.Now.ToUniversalTime() - new System.DateTime(1970, 1, 1)).TotalSeconds;
		}

		public static Payment apply(string uid, string goods_name, string price) {
			var wwwData = new WWWForm();
			wwwData.AddField("uid", uid);
			wwwData.AddField("goods_name", goods_name);
			wwwData.AddField("price", price);

			Dictionary<string, string> parameters = new Dictionary<string, string>();
			parameters.Add("uid", uid);
			parameters.Add("goods_name", goods_name);
			parameters.Add("price", price);	
			// Joins the pairs in the dictionary's enumeration order, the first without a leading
			// &: uid=u1, goods_name=gem, price=6 gives uid=u1&goods_name=gem&price=6. Values are
			// not URL-encoded in this string.
			StringBuilder sortedParamString = new StringBuilder();
			int index = 0;
			foreach (string key in parameters.Keys) {
				if (index > 0) {
					sortedParamString.AppendFormat("&{0}={1}", key, parameters[key]);
				} else {
					sortedParamString.AppendFormat("{0}={1}", key, parameters[key]);
				}
				index++;
			}
				
			int timestamp = CurrentTimestamp();
			// With timestamp 100 and the pairs above this becomes
			// POST\n100\nuid=u1&goods_name=gem&price=6\n/mpay/games/{GameId}/orders, so the path
			// part must match the one in ApplyOrderUrl.
			string content = "POST\n" + timestamp + "\n" + sortedParamString.ToString() + "\n" + "/mpay/games/" + OrderApply.GameId + "/orders";
			string signature = Convert.ToBase64String(HmacSha1Sign(OrderApply.ApiKey, content));
			Hashtable headers = new Hashtable();
			headers.Add("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
			headers.Add("Authorization", "MPAY :" + signature);
			headers.Add("X-Mpay-Timestamp", "" + timestamp);
			WWW w = new WWW(OrderApply.ApplyOrderUrl, wwwData.data, headers);
			// Spins on the calling thread, so apply returns only after the request has completed
			// or failed.
			while (!w.isDone) {
			}

			Payment payment = new Payment();
			// A null error means the body is parsed as JSON and order.id becomes order_id;
			// otherwise error_msg takes the WWW error and order_id stays null.
			if (w.error == null) {
				string respone = w.text;
				LitJson.JsonData responeJson = LitJson.JsonMapper.ToObject(respone);
				LitJson.JsonData orderJson = responeJson ["order"];
				payment.success = true;
				payment.order_id = (string)(orderJson ["id"]);
			} else {
				payment.success = false;
				payment.error_msg = w.error;
			}
			return payment;
		}

	}

	public class Payment {
		public bool success;
		public string order_id;
		public string error_msg;
	}
}
