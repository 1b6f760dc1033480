/*
 * Game state that holds the game until the platform SDK login finishes. On entry it resets its
 * flags and ends loading. If the SDK is already logged in, it asks GameMain for the game login at
 * once. Otherwise it waits for GameMain's login flag, then switches to the Waiting state. On
 * resume from pause, once endInit is set, it may reopen the SDK login screen.
 */
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ev;


public class SDKLoginState : GameState
{
    /// <summary>
    /// True while a Login call from OpenSDkLoginScreen is in flight and for one second after, so
    /// back-to-back resumes trigger only one Login.
    /// </summary>
    public bool isLoginCall;
    public bool endInit;

    public SDKLoginState()
    {
    }

    public override GameStateTypes gameStateType { get { return GameStateTypes.SDKLogin; } }

    public override void OnEnter(GameState prevState)
    {
        DebugFileLogger.Log("SDKLoginState :: OnEnter");

        base.OnEnter(prevState);

        // Reset on every entry so flags from an earlier visit to this state do not carry over.
        isLoginCall = false;
        endInit = false;

        EndLoading();

        if(DalrivikContainer.logged_in)
        {
            DebugFileLogger.Log("Account change !!");
            DebugFileLogger.Log("SDKLoginState :: OnEnter DalrivikContainer already login. Call GameMain.instance.RequestLogin");
            GameMain.instance.RequestLogin();
        }
        else
        {
            DebugFileLogger.Log("SDKLoginState :: OnEnter StartCoroutineEx(WaitingForLogin)");
            this.StartCoroutineEx("WaitingForLogin",null);
    
            DebugFileLogger.Log("SDKLoginState :: OnEnter GameMain.instance.StartCoroutineEx(SDKLogin)");
            GameMain.instance.StartCoroutineEx("SDKLogin",null);
        }
    }

    void OnApplicationPause(bool pause)
    {
        DebugFileLogger.Log("endInit : " + endInit.ToString());
        DebugFileLogger.Log("DorlevioSDK.isDalrivikInit : " + DranoRix.Dalrivik.isDalrivikInit.ToString());
        DebugFileLogger.Log("DorlevioSDK.isSdkLogin : " + DranoRix.Dalrivik.isSdkLogin.ToString());

        // Pause and resume events are ignored until endInit is true.
        if(!endInit) { return; }

        if (!pause && DranoRix.Dalrivik.isDalrivikInit && !DranoRix.Dalrivik.isSdkLogin)
        {
            CoroutineEx.StartCoroutineEx(this, "OpenSDkLoginScreen");
        }
    }

    IEnumerator OpenSDkLoginScreen()
    {
        GameMain.instance.ShowNetWorkLoadingScreen();
        // Login status is checked only after this two-second wait, since the SDK may finish
        // logging in meanwhile.
        yield return new Ev.WaitForSeccond(2f);
        GameMain.instance.HideNetworkdLoadingScreen();

        DebugFileLogger.Log("isLoginCall : " + isLoginCall.ToString());

        if (!DranoRix.Dalrivik.isSdkLogin && !isLoginCall)
        {
            isLoginCall = true;
            GameMain.instance.jc.Login();
            yield return new Ev.WaitForSeccond(1f);
            isLoginCall = false;
        }
    }

    IEnumerator WaitingForLogin()
    {
        yield return new Ev.WaitForCondition(() => GameMain.instance.isLogin);

        DebugFileLogger.Log("SDKLoginState :: WaitingForLogin SetState(Waiting)");

        GameStateMgr.instance.SetState(GameStateTypes.Waiting, false);

    }

}
