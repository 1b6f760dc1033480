/*
 * Wraps the platform SDK in static methods that mostly forward one-to-one to SdkU3d, reaches the
 * Android activity through JNI for the alarm and exit calls, and reads the static state it
 * inherits from Dalrivik. Most getters return an empty string and log an error until
 * isDalrivikInit is set, and IsAppStore needs isSdkLogin. InitForLogout clears those flags and the
 * stored config, so the guarded getters fail again until they are set anew.
 */
using System;

using UnityEngine;
using DranoRix;
using BrivoRix.Unity3d;

/// <summary>
/// Static facade over the UniSdk and the Android activity, sharing state with Dalrivik.
/// </summary>
public class DorlevioSDK : Dalrivik{
	public static void Login(){
		BrivoRix.Unity3d.SdkU3d.ntLogin();
	}
	public static void Logout(){
		BrivoRix.Unity3d.SdkU3d.ntLogout();
	}
	
	/// <summary>
	/// Resets heartbeat, init, config and login state, and empties configinfo, so the URLs that
	/// Rgetconfiginfo stored there are gone until a new config reply arrives. isSdkInit is left as
	/// it is.
	/// </summary>
	public static void InitForLogout(){
		isHeartBeat = false;
		isDalrivikInit = false;
		configinfo.Clear();
		onRConfig = false;
		isSdkLogin = false;
	}
	public static void SdkInit(){
		BrivoRix.Unity3d.SdkU3d.init();
	}
	public static void StartCH(){
		BrivoRix.Unity3d.SdkU3d.startCH();
	}
	public static void SetDebugMode(bool mode){
		BrivoRix.Unity3d.SdkU3d.setDebugMode (mode);
	}
	public static void SetPropStr(string prop, string val){
		BrivoRix.Unity3d.SdkU3d.setPropStr(prop, val);
	}
	//PauseView
	public static void OpenPauseView(){
		BrivoRix.Unity3d.SdkU3d.ntOpenPauseView ();
	}
	public static void OpenManager(){
		BrivoRix.Unity3d.SdkU3d.ntOpenManager ();
	}
	public static void ShowFloatBtn(bool visible){
		BrivoRix.Unity3d.SdkU3d.ntSetFloatBtnVisible (visible);
	}
	//CheckOrder
	public static void CheckOrder(string pID, string orderID, string orderEtc, string userData = null){
		BrivoRix.Unity3d.SdkU3d.ntCheckOrder (pID, orderID, orderEtc, userData);
	}
	public static void CheckOrder(BrivoRix.Unity3d.NtOrderInfo order)
	{
		BrivoRix.Unity3d.SdkU3d.ntCheckOrder (order);
	}
	public static void regProduct(string pId, string pName, float pPrice, int eRatio){
		BrivoRix.Unity3d.SdkU3d.regProduct (pId, pName, pPrice, eRatio);
	}
	public static void SetSdkUID(string fullUID){
		// Only the part before the first '@' goes to the SDK as UIN; "123@ch" sends "123" but
		// keeps the full string in Dalrivik.fullUID. A value with no '@' is passed whole.
		string partsFullUID = fullUID.Split ('@')[0];
		SetPropStr ("UIN", partsFullUID);
		Dalrivik.fullUID = fullUID;
	}
	/// <summary>
	/// Both setters go through HTTP_QR.Instance, which creates the network object on first use.
	/// SecureSend then chooses between the two URLs set here.
	/// </summary>
	public static void SetDoppioHttpUrl(string url){
		HTTP_QR.Instance.httpServerURL = url;
	}
	public static void SetDoppioHttpsUrl(string url){
		HTTP_QR.Instance.httpSecurityServerURL = url;
	}
	/// <summary>
	/// These getters return an empty string and log an error until Dalrivik has initialised.
	/// </summary>
	public static string GetBundleID(){
		if (!isDalrivikInit) {
			DebugFileLogger.LogError("Need Initialize!");
			return string.Empty;
		} else {
			return bundleIdentifire;
		}
	}
	public static string GetNoticeUrl(){
		if (!isDalrivikInit) {
			DebugFileLogger.LogError("Need Initialize!");
			return string.Empty;
		} else {
			return noticeURL;
		}
	}
	/// <summary>
	/// Unlike the getters below, this getter has no isDalrivikInit guard.
	/// </summary>
	public static bool IsSdkInit(){
		return isSdkInit;
	}
	public static string GetPushID (){
		if (!isDalrivikInit) {
			DebugFileLogger.LogError("Need Initialize!");
			return string.Empty;
		} else {
			return pushID;
        }
	}
	/// <summary>
	/// A placeholder app channel of "please_input_appchannel" falls back to getChannel(). Any other
	/// value is returned as is, which takes a second call to getAppChannel().
	/// </summary>
	public static string GetAppChannel(){
		return BrivoRix.Unity3d.SdkU3d.getAppChannel () == "please_input_appchannel" ? BrivoRix.Unity3d.SdkU3d.getChannel () : BrivoRix.Unity3d.SdkU3d.getAppChannel();
	}
	public static void SetFloatBtnPos(int pos){
		BrivoRix.Unity3d.SdkU3d.setPropInt ("FLOAT_BTN_POS", pos);
	}
	public static void GuestBind(){
		BrivoRix.Unity3d.SdkU3d.ntGuestBind ();
	}
	public static string GetNetworkOperatorName(){
		if (!isDalrivikInit) {
			DebugFileLogger.LogError("Need Initialize!");
			return string.Empty;
		} else {
			return operatorName;
		}
	}
	/// <summary>
	/// Returns false with an error before SDK login, and after login returns true only when the
	/// inherited mode equals 1.
	/// </summary>
	public static bool IsAppStore(){
		if (!isSdkLogin) {
			DebugFileLogger.LogError ("Need Sdk Login!");
			return false;
		} else {
			if (mode == 1) {
				return true;
			} else {
				return false;
			}
		}
	}
	/// <summary>
	/// A timeScale of 0 stops scaled time. Resume always restores 1, not whatever scale was in
	/// effect before the pause.
	/// </summary>
	public static void Pause(){
		Time.timeScale = 0;
	}
	public static void Resume(){
		Time.timeScale = 1;
	}

	/// <summary>
	/// Each alarm method passes the Java method name and its arguments in order to CallPushApi, so
	/// the activity must declare matching signatures. The two SetAlarmTime overloads send four and
	/// three arguments, so both Java overloads are needed.
	/// </summary>
	public static void NewAlarm(string alarmID, string title, string msg, string ext) 
	{	
		CallPushApi ("PushNewAlarm", new System.Object[]{alarmID, title, msg, ext});		
	}
    public static void SetAlarmTime(string alarmID, int hour, int min, string timeZone) 
	{	
		CallPushApi ("PushSetAlarmTime", new System.Object[]{alarmID, hour, min, timeZone});		
	}
	
	public static void SetAlarmTime(string alarmID, int hour, int min) 
	{	
		CallPushApi ("PushSetAlarmTime", new System.Object[]{alarmID, hour, min});		
	}

	public static void SetWeekRepeat(string alarmID, int weekMode) 
	{	
		CallPushApi ("PushSetWeekRepeat", new System.Object[]{alarmID, weekMode});		
	}
	public static void SetMonthRepeat(string alarmID, int monthMode) 
	{	
		CallPushApi ("PushSetMonthRepeat", new System.Object[]{alarmID, monthMode});		
	}
	public static void SetOnce(string alarmID, int year, int month, int day) 
	{	
		CallPushApi ("PushSetOnce", new System.Object[]{alarmID, year, month, day});		
	}
	public static void StartAlarm(string alarmID) 
	{	
		CallPushApi ("PushStartAlarm", new System.Object[]{alarmID});		
	}
	public static void StopPush(string alarmID) 
	{	
		CallPushApi ("PushStopPush", new System.Object[]{alarmID});		
	}
	/// <summary>
	/// Looks up UnityPlayer.currentActivity on every call. The using blocks release the JNI
	/// references once the call returns.
	/// </summary>
	private static void CallPushApi(string fun, object[] args) {
		using (AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity")) {
				currentActivity.Call(fun, args);
			}
		}
    }
	public static void ApplicationQuit(){
		using (AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity")) {
				currentActivity.Call("exitApp");
			}
		}
	}
	/// <summary>
	/// All five user-info fields are set before ntUpLoadUserInfo, so the upload carries the values
	/// from this call.
	/// </summary>
	public static void SubmitExtendData(string roleId, string roleName, string roleLevel, string zoneId, string zoneName){
		BrivoRix.Unity3d.SdkU3d.setUserInfo("USERINFO_UID", roleId);
		BrivoRix.Unity3d.SdkU3d.setUserInfo("USERINFO_NAME", roleName);
		BrivoRix.Unity3d.SdkU3d.setUserInfo("USERINFO_GRADE", roleLevel);
		BrivoRix.Unity3d.SdkU3d.setUserInfo ("USERINFO_HOSTID", zoneId);
		BrivoRix.Unity3d.SdkU3d.setUserInfo ("USERINFO_HOSTNAME", zoneName);
		BrivoRix.Unity3d.SdkU3d.ntUpLoadUserInfo ();
	}
}
