/*
 * Notice game state whose UI-root wait first blocks until GameMain reports a login, then until a
 * UI root exists, and checks that the root is a GUInotice, sending a log report when it is not.
 * EndNotice moves the game on to the Waiting state.
 */
using UnityEngine;
using System.Collections;

public class NoticeState : GameState
{
    #region GameState
    public override GameStateTypes gameStateType
    {
        get { return GameStateTypes.Notice; }
    }

    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);
    }

    public override IEnumerator WaitForUIRoot()
    {
        // The root is only examined after login has completed.
        yield return new Ev.WaitForCondition(() =>
                                             {
                                                return GameMain.instance.isLogin;
                                             });

        yield return new Ev.WaitForCondition(() =>
                                             {
                                                return (uiRoot != null);
                                             });

        if (null == uiRoot)
        {
            GameMain.instance.SendLogReport("[null == uiRoot In NoticeState::WaitForUIRoot]");
            DebugFileLogger.Log("null == uiRoot");
        }
        // A root of any other type yields null here, which is reported and ends the coroutine.
        GUInotice guiNotice = uiRoot as GUInotice;
        if (guiNotice == null)
        {
            GameMain.instance.SendLogReport("[guiNotice == null In NoticeState::WaitForUIRoot]");
            DebugFileLogger.LogError("guiNotice == null");
            yield break;
        }
    }
    #endregion

    public void EndNotice()
    {
        GameStateMgr.instance.SetState(GameStateTypes.Waiting, true);
    }

}
