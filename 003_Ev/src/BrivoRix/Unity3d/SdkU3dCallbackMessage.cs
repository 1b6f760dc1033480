/*
 * Receives SDK callback messages as JSON strings and routes them to handlers by their
 * callbackType. Each handler logs through log, which writes to DebugFileLogger and sends
 * setMessage upwards. Handlers then update flags or fire listeners on DranoRix.Dalrivik: init sets
 * isSdkInit, a successful login sets isSdkLogin, and login, logout and order-check results reach
 * their listeners as models. The NT_NOTIFICATION_ methods only log notification names, the login
 * one adding user fields. Session strings are replaced by *** before being logged.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BrivoRix.Unity3d {

public class SdkU3dCallbackMessage : MonoBehaviour {

    /// <summary>
    /// Expects the fields callbackType (string), code (int) and data; data is cast to string for
    /// every type except OnOrderCheck, which gets the raw JsonData. Matching is exact and
    /// case-sensitive, so logout must arrive as onLogoutDone, and an unknown type gets only the
    /// first log line.
    /// </summary>
    public void OnSdkMsgCallback(string jsonstr){
        log ("CallbackMessage - OnGameSdkCallback message: jsonstr="+ jsonstr);
        LitJson.JsonData root = LitJson.JsonMapper.ToObject (jsonstr);
        string cbType = (string)root ["callbackType"];
        int retCode = (int)root ["code"];
        LitJson.JsonData notifyData = root ["data"];

        switch (cbType) {
        case "OnFinishInit" :
            OnFinishInit (retCode, (string)notifyData);
            break;
        case "OnLoginDone" :                
            OnLoginDone (retCode, (string)notifyData);
            break;
        case "onLogoutDone" :
            OnLogoutDone (retCode, (string)notifyData);;
            break;
        case "OnLeaveSdk" :
            OnLeaveSdk (retCode, (string)notifyData);
            break;
        case "OnExitView" :
            OnExitView (retCode, (string)notifyData);
            break;
        case "OnOrderCheck" :
            OnOrderCheck (retCode, notifyData);
            break;
        }
    }

    private void OnExitView(int code, string msg){
        log (string.Format("CallbackMessage - OnExitView: code={0}, msg={1}", code, msg));

		// Only code 1 quits the application; any other code is just logged.
		if (code == 1) {
			DorlevioSDK.ApplicationQuit ();
		}
    }

    private void OnFinishInit(int code, string msg){
        log (string.Format("CallbackMessage - OnFinishInit: code={0}, msg={1}", code, msg));
        DebugFileLogger.Log ("OnFinishInit!!");
        DranoRix.Dalrivik.isSdkInit = true;
    }

    private void OnLoginDone(int code, string msg){
        log (string.Format("CallbackMessage - OnLoginDone: code={0}, msg={1}", code, msg));

        log (string.Format("full_uid={0}, session={1}, deviceId={2}, guestUID={3}",
            SdkU3d.getPropStr("FULL_UIN"), string.IsNullOrEmpty (SdkU3d.getPropStr("SESSION")) ? "" : "***",
            SdkU3d.getPropStr("DEVICE_ID"), SdkU3d.getPropStr("ORIGIN_GUEST_UID")));

        // The floating button and the login flag need both code 0 and a non-empty SESSION; the
        // login listener below is called either way, so it also sees failed logins through code.
        if ((0 == code) && !string.IsNullOrEmpty (SdkU3d.getPropStr ("SESSION"))) {
            SdkU3d.ntSetFloatBtnVisible (true);
            DranoRix.Dalrivik.isSdkLogin = true;
        }
        DebugFileLogger.Log ("OnLoginDone!!");
        DranoRix.Dalrivik.UserInfoModel user = new DranoRix.Dalrivik.UserInfoModel (code, SdkU3d.getPropStr("FULL_UIN"),
            SdkU3d.getPropStr("SESSION"), SdkU3d.getPropStr("DEVICE_ID"),
            SdkU3d.getPropStr("ORIGIN_GUEST_UID"), msg);
		SdkU3d.setCHUserInfo ();
        DranoRix.Dalrivik.CallLoginListener(user);
    }

    /// <summary>
    /// Coroutine that calls the sauth endpoint with user, IP, session and device, then logs the
    /// error, every response header and the body. When the session is non-empty it is replaced by
    /// *** in the logged URL.
    /// </summary>
    private IEnumerator OpenUrl(){
        string session = SdkU3d.getPropStr ("SESSION");
        string url = string.Format ("http://203.0.113.10:7500/sauth?username={0}&gameid=ma16&ip={1}&platform=ad&sessionid={2}&hostid=600&device={3}&channel=partner", SdkU3d.getPropStr ("FULL_UIN"), Network.player.ipAddress, session, SdkU3d.getPropStr ("DEVICE_ID"));
        DebugFileLogger.LogError (string.IsNullOrEmpty (session) ? url : url.Replace (session, "***"));
        var www = new WWW (url);
        yield return www;
        DebugFileLogger.LogError (www.error);
        foreach (KeyValuePair<string, string> res in www.responseHeaders) {
            DebugFileLogger.LogError (string.Format ("key : {0}, value : {1}", res.Key, res.Value));
        }
        DebugFileLogger.LogError (www.text);
    }

    private void OnLogoutDone(int code, string msg){
        log (string.Format("CallbackMessage - OnLogoutDone: code={0}, msg={1}", code, msg));

        // InitForLogout runs only on code 0, but the logout listener is notified for every code.
        if (code == 0) {
            DorlevioSDK.InitForLogout();
        }

        DranoRix.Dalrivik.ReturnModel returnModel = new DranoRix.Dalrivik.ReturnModel (code, msg);
        DranoRix.Dalrivik.CallLogoutListener (returnModel);
    }

    private void OnLeaveSdk(int code, string msg){
        log (string.Format("CallbackMessage - OnLeaveSdk: code={0}, msg={1}", code, msg));
    }

    /// <summary>
    /// Takes separate strings and forwards the order to GameMain; the dispatcher's two-argument
    /// call binds to the JsonData overload below, not to this one.
    /// </summary>
    private void OnOrderCheck(int code, string order_id, string order_status){
        log (string.Format("CallbackMessage - OnOrderCheck: code={0} order={1} status={2}", code, order_id, order_status));
        GameMain.instance.SendQbuyCash(order_id, "");
    }
    
    /// <summary>
    /// Reads orderId and orderStatus from the data object through ToString and passes them, with
    /// code and an empty string, to the purchase listener.
    /// </summary>
    private void OnOrderCheck(int code, LitJson.JsonData jsonOrder){
        log (string.Format("CallbackMessage - OnOrderCheck: code={0} order={1} status={2}", code, jsonOrder["orderId"], jsonOrder["orderStatus"]));
        DranoRix.Dalrivik.PurchaseItemModel item = new DranoRix.Dalrivik.PurchaseItemModel (code, jsonOrder["orderId"].ToString(),
            jsonOrder["orderStatus"].ToString(), "");
        DranoRix.Dalrivik.CallPurchaseItemListener (item);
    }

    // 消息输出
    private void log(string msg){
        DebugFileLogger.Log (msg);
        // Reaches any setMessage handler on this GameObject or its ancestors, so a parent UI can
        // display the same text.
        this.SendMessageUpwards ("setMessage", msg);
    }

    private static Dictionary<string, int> bdp;

    //Notifications
    private void NT_NOTIFICATION_REGISTER()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_REGISTER");

        String stringLog = "NT_NOTIFICATION_REGISTER\n";
        

        log(stringLog);

    }
    private void NT_NOTIFICATION_LOGIN()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_LOGIN");

        // User fields come from the SDK properties UIN and USR_NAME; the session is shown only as
        // *** when present, or left blank.
        String stringLog = "NT_NOTIFICATION_LOGIN\n"
            +"UID:"+SdkU3d.getPropStr("UIN")+"\n"
            +"UserName:"+SdkU3d.getPropStr("USR_NAME")+"\n"
            +"Session:"+(string.IsNullOrEmpty(SdkU3d.getPropStr("SESSION")) ? "" : "***")+"\n";

        log(stringLog);

    }
    private void NT_NOTIFICATION_LOGOUT()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_LOGOUT");

        String stringLog = "NT_NOTIFICATION_LOGOUT\n";

        log(stringLog);

    }

    private void NT_NOTIFICATION_CLOSE_MANAGERVIEW()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_CLOSE_MANAGERVIEW");

        String stringLog = "NT_NOTIFICATION_CLOSE_MANAGERVIEW\n";

        log(stringLog);

    }
    


    private void NT_NOTIFICATION_CLOSE_PAYVIEW()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_CLOSE_PAYVIEW");

        String stringLog = "NT_NOTIFICATION_CLOSE_PAYVIEW\n";

        log(stringLog);

    }
    private void NT_NOTIFICATION_CLOSE_PAUSEVIEW()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_CLOSE_PAUSEVIEWR");

        String stringLog = "NT_NOTIFICATION_CLOSE_PAUSEVIEWR\n";

        log(stringLog);

    }
    private void NT_NOTIFICATION_FINISH_INIT()
    {

        DebugFileLogger.Log ("NT_NOTIFICATION_FINISH_INIT");
        String stringLog = "NNT_NOTIFICATION_FINISH_INIT\n";

        log(stringLog);
    }
	}
}
