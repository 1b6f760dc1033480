/*
 * Notice screen that switches the game state to Waiting when initialised and again in its launch
 * callback.
 */
using UnityEngine;

public class GUInotice : UIRootEx
{
    public GUInotice()
    {

    }

    public override void Initialize()
    {
        base.Initialize();
        GameStateMgr.instance.SetState(GameStateTypes.Waiting, true);
    }

   
    void NortatorLaunchUI_CallBack()
    {
        GameStateMgr.instance.SetState(GameStateTypes.Waiting, true);
    }
}
