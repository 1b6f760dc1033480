/*
 * Applies a named mes, looked up in MesMgr, to the units chosen by targetAbleType, passing the
 * owner to ApplyMes as the second argument. RunBehaviour needs a live owner and a mesName that
 * resolves. The supported selections are Me, Target, TargetList, Victim and Attacker; other target
 * types do nothing.
 */
using UnityEngine;

public class RunPlayMes : Ev.ExBehaviour
{
    public TargetAbleTypes targetAbleType;
    public string mesName = string.Empty;

    /// <summary>
    /// This overload copies only the target type, so mesName stays empty unless it is set
    /// elsewhere, and RunBehaviour then logs and returns at the name check.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        this.targetAbleType = behave.targetAbleType;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.targetAbleType = behave.targetAbleType;
        this.mesName = behave.mesName;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (!container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        // The name check comes before the lookup, so MesMgr is never asked for an empty name.
        if (string.IsNullOrEmpty(this.mesName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(mesName)");
            return;
        }

        var mes = MesMgr.instance.GetMesInfo(this.mesName);
        if (mes == null)
        {
            DebugFileLogger.LogError("mesInfo == null");
            return;
        }

        switch (targetAbleType)
        {
            // Me needs no further check because the owner was already checked for null and life.
            case TargetAbleTypes.Me:
                container.owner.Target.ApplyMes(mes, container.owner);
                break;

            // An empty target list returns without logging, whereas empty victim or attacker lists
            // log first.
            case TargetAbleTypes.TargetList:
                if (container.targetList.Count == 0)
                    return;

                // List entries are filtered only by IsAlive; each live entry's Target receives the
                // mes with the owner as the second argument.
                container.targetList.Each(x =>
                {
                    if (x.IsAlive)
                        x.Target.ApplyMes(mes, container.owner);
                });
                break;

            case TargetAbleTypes.Target:
                if (container.target == null)
                {
                    DebugFileLogger.LogError(string.Empty);
                    return;
                }

                if (!container.target.IsAlive)
                {
                    DebugFileLogger.LogError("container.target.IsAlive == false");
                    return;
                }

                container.target.Target.ApplyMes(mes, container.owner);
                break;

            case TargetAbleTypes.Victim:
                if (container.victimList.Count == 0)
                {
                    DebugFileLogger.LogError("container.victimList.Count == 0");
                    return;
                }

                container.victimList.Each(x =>
                {
                    if (x.IsAlive)
                        x.Target.ApplyMes(mes, container.owner);
                });

                break;

            // Attacker entries hold the unit in an attacker field, and its liveness decides
            // whether its Target gets the mes.
            case TargetAbleTypes.Attacker:
                if (container.attackerList.Count == 0)
                {
                    DebugFileLogger.LogError("container.attackerList.Count == 0");
                    return;
                }

                container.attackerList.Each(x =>
                {
                    if (x.attacker.IsAlive)
                        x.attacker.Target.ApplyMes(mes, container.owner);
                });
                break;
        }
    }
}
