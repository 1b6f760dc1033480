/*
 * Moves the player's own unit toward its stored next position when targetAbleType is Me, the only
 * handled case. It requests the move and switches the FSM into BattleMovingAction. In raid battles
 * it also sends a QMove over TCP. It then clears the stored position.
 */
using UnityEngine;

public class RunUpdateMoveInfo : Ev.ExBehaviour
{
    /// <summary>
    /// Set only by the AI Initialize overload; any value other than Me makes RunBehaviour do
    /// nothing after its guards.
    /// </summary>
    public TargetAbleTypes targetAbleType = default(TargetAbleTypes);

    public RunUpdateMoveInfo()
    {

    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        targetAbleType = behave.targetAbleType;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }
        if (null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }
        if (false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }
        switch (targetAbleType)
        {
            case TargetAbleTypes.Me:
                if (null == container.owner) { DebugFileLogger.LogError("UnitMgr.instance.me == null"); return; }
                if (false == container.owner.IsAlive) { DebugFileLogger.LogError("UnitMgr.instance.me.IsAlive == false"); return; }
                if (false == container.owner.Target.isMe) { DebugFileLogger.LogError("container.owner.Target.isMe == false"); return; }
                // nextMovePos must hold a value here, since Value is read both for the move
                // request and again for the packet.
                container.owner.Target.RequestMove(container.owner.Target.nextMovePos.Value);
                container.owner.Target.fsm.SetAction(FSMStateActionTypes.BattleMovingAction, true, true);

                // Send Packet
                if(GameMain.instance.gamePlayType == GamePlayTypes.Battle && GameMain.instance.gameSubType == GameSubTypes.Raid)
                {
                    // Position stores the coordinates in its p list in the order x, y, z; unit_id
                    // and useruid identify the moving unit and the user in the packet.
                    lego.QMove qMove = new lego.QMove();

                    lego.Position qPos = new lego.Position();
                    qPos.p.Add(container.owner.Target.nextMovePos.Value.x);
                    qPos.p.Add(container.owner.Target.nextMovePos.Value.y);
                    qPos.p.Add(container.owner.Target.nextMovePos.Value.z);
                    qMove.target = qPos;
                    qMove.unit_id = container.owner.Target.id;
                    qMove.useruid = GameMain.instance.clientInfo.useruId;
                    Client.SendTCP(qMove);
                }

                // Clearing the position marks this destination as consumed, so the next run needs
                // a freshly set nextMovePos.
                container.owner.Target.nextMovePos = null;
                break;
        }
    }
}
