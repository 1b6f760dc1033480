/*
 * Persistent singleton component for an ad interface whose calls mostly write a trace line to
 * DebugFileLogger and return. The first instance to wake registers itself as instance and survives
 * scene loads. Release tears down the handler object and then the manager itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class TnkMgr : MonoBehaviour {
  public MyTnkHandler tnkHandler;
  public List<string> waitingPromotionList;

  private static TnkMgr m_TnkMgr = null;
  public static TnkMgr instance { get { return m_TnkMgr; } }

  /// <summary>
  /// Only the first TnkMgr to wake becomes instance; later ones are neither registered nor kept
  /// across loads.
  /// </summary>
  private void Awake() {
    if (null == m_TnkMgr) {
      DontDestroyOnLoad(gameObject);
      m_TnkMgr = this;
    }
  }
	
  // Update is called once per frame
  void Update () { }

  void OnApplicationQuit() { }

  public void SetUserName(string userName) {
    DebugFileLogger.Log("TnkAdMgr SetUserName()");
    if (string.IsNullOrEmpty(userName)) {
      DebugFileLogger.LogError("string.IsNullOrEmpty (userName)");
      return;
    }
  }

  public void QueryPublishState(string handlerName) {
    DebugFileLogger.Log(string.Format("TnkAdMgr QueryPublishState() handlerName:{0}", handlerName));
  }

  public void PrepareInterstitialAd(string logicName) {
    if (string.IsNullOrEmpty(logicName)) { return; }
  } 

  public void PrepareInterstitialAd(string logicName, string handlerName) {
    DebugFileLogger.Log(string.Format("TnkAdMgr PrepareInterstitialAd() logicName:{0}, handlerName:{1}", logicName, handlerName));
  }

  public void ShowInterstitialAd() {
    DebugFileLogger.Log("TnkAdMgr ShowInterstitialAd()");
  }

  /// <summary>
  /// Clears the waiting list, destroys the handler's GameObject immediately, then this manager's
  /// own object; waitingPromotionList must be non-null or Clear throws.
  /// </summary>
  public void Release() {
    waitingPromotionList.Clear();
    if (null != tnkHandler) {
      DestroyImmediate(tnkHandler.gameObject);
      tnkHandler = null;
    }
    DestroyImmediate(gameObject);
  }

  public void OnBackPressed() {
    DebugFileLogger.Log("TnkAdMgr OnBackPressed()");
  }

  /// <summary>
  /// Always reports false after logging.
  /// </summary>
  public bool IsInterstitialAdVisible() {
    DebugFileLogger.Log("TnkAdMgr IsInterstitialAdVisible()");
    return false;
  }

  public void ActionCompleted() {
    DebugFileLogger.Log("TnkAdMgr ActionCompleted()");
  }
}
