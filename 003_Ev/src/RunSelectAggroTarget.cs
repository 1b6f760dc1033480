/*
 * Points the container's target at the attacker with the highest aggro, as returned by
 * GetMaxAggroAttackerInfo. In raid battles it also reports that choice to the server. Only the
 * local player's unit, or an NPC while this client is master, sends the report.
 */
using UnityEngine;
using lego;

public class RunSelectAggroTarget : Ev.ExBehaviour
{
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

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        // With no attacker info, the current target stays as it was.
        AttackerInfo info = container.GetMaxAggroAttackerInfo();

        if (info == null)
            return;

        container.target = info.attacker;

        if (GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
        {
            if (container.owner.Target.isMe || (container.owner.Target.characterType == CharacterTypes.NPC && GameMain.instance.isMaster))
            {
                SendData(container.owner.Target, container.target.Target);
            }
        }
    }

    /// <summary>
    /// Builds a QTarget message from the owner's id, the target's id and the client's user uid, and
    /// sends it over TCP. Any missing reference logs an error and sends nothing.
    /// </summary>
    void SendData(Unit me, Unit target)
    {
        if (null == me)
        {
            DebugFileLogger.LogError("null == me");
            return;
        }

        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        QTarget msg = new QTarget();
        msg.unit_id = me.id;
        msg.target_id = target.id;
        msg.useruid = GameMain.instance.clientInfo.useruId;

        // Both units' object names and ids are logged before sending, which helps match the
        // message against server logs.
        DebugFileLogger.Log("QTarget me " + me.gameObject.name + " id: " + me.id);
        DebugFileLogger.Log("QTarget target " + target.gameObject.name + " id: " + target.id);

        Client.SendTCP(msg);
    }
}
