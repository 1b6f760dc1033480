/// <summary>
/// Each run calls RoundMgr.SuccessGame and ignores the container entirely.
/// </summary>
public class RunSuccessGame : Ev.ExBehaviour
{
    public RunSuccessGame()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        RoundMgr.instance.SuccessGame();
    }
}
