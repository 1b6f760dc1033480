/*
 * Cancels the game through RoundMgr with argument -1 whenever run, without reading the container.
 */
using UnityEngine;

public class RunCancelGame : Ev.ExBehaviour
{
    public override void RunBehaviour(Ev.ExContainer container)
    {
        RoundMgr.instance.CancelGame(-1);        
    }
}
