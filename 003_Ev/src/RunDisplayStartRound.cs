/*
 * Both RunBehaviour and OnDestroy have empty bodies, so running this behaviour changes nothing.
 */
using UnityEngine;

public class RunDisplayStartRound : Ev.ExBehaviour
{
    void OnDestroy()
    {
    }
    
    public override void RunBehaviour(Ev.ExContainer container)
    {
    }
}
