/*
 * Each run removes every unit via UnitMgr.DeleteAll; the container is unused.
 */
using UnityEngine;

public class RunUnloadCharacter : Ev.ExBehaviour
{
    public RunUnloadCharacter()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        UnitMgr.instance.DeleteAll();
    }
}
