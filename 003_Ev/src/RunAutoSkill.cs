/// <summary>
/// When its owner holder exists and reports alive, asks SkillMgr to use an auto skill for the
/// owner's unit; otherwise it logs which check failed and does nothing.
/// </summary>
public class RunAutoSkill : Ev.ExBehaviour
{
    public RunAutoSkill()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if(null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }
        if(false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        SkillMgr.instance.UseAutoSkill(container.owner.Target);
    }
}
