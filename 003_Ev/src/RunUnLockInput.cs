/// <summary>
/// Each run sets InputMgr.instance.acceptInput to true, ignoring the container.
/// </summary>
public class RunUnLockInput : Ev.ExBehaviour
{
    public RunUnLockInput()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        InputMgr.instance.acceptInput = true;
    }
}
