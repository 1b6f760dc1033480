/*
 * Moves the addressed unit to the command's pick point. After checking the command, unit and
 * liveness it records the point as nextMovePos and requests the move; for the local player's unit
 * it also shows a ground marker effect there. The unit's container target is cleared after the
 * move, and also beforehand when the unit is not in auto battle, which happens even for a dead
 * unit.
 */
using UnityEngine;

public class MoveCommandAction : ICommandAction {
	public static void OnCommand(ActionCommand actionCommand) {
		if (null == actionCommand)
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		MoveCommand moveCmd = actionCommand.command as MoveCommand;
		if (null == moveCmd)
		{
			DebugFileLogger.LogError("null == moveCmd");
			return;
		}

		if (null == actionCommand.unit)
		{
			DebugFileLogger.LogError("null == actionCommand.unit");
			return;
		}

        if (!actionCommand.unit.autoBattle)
        {
            // This runs before the liveness check, so a unit that is not auto-battling loses its
            // target even if it is dead.
            actionCommand.unit.container.target = null;
        }

        if (null == actionCommand.unit || actionCommand.unit.isAlive == false)
        {
            return;
        }

        // Only the local player's own moves show the ground marker.
        if(actionCommand.unit.isMe)
            RequstPickingEffect(moveCmd.pick);

        actionCommand.unit.nextMovePos = moveCmd.pick;
        actionCommand.unit.RequestMove(moveCmd.pick);
        // Cleared after the move whether or not the unit is auto-battling.
        actionCommand.unit.container.target = null;
	}

    static void RequstPickingEffect(Vector3 pointPos)
    {
        // The marker is loaded once and then reused; until the load completes, pickingEffect stays
        // null.
        if (null == GameMain.instance.pickingEffect)
        {
            // A load is already pending, so no second effect is requested.
            if (false == GameMain.instance.canPickingEffect)
                return;

            if (null != EffectMgr.instance)
            {
                RequestEffectInfo effectInfo = new RequestEffectInfo();
                effectInfo.playType = EffectPlayTypes.Loop;
                effectInfo.delay = 0;
                effectInfo.source = "eff_ground_point";
                effectInfo.scale = 1;
                effectInfo.attach = null;
                effectInfo.offset = pointPos;
                effectInfo.attachType = EffectAttachTypes.World;
                effectInfo.color = Color.white;

                EffectMgr.instance.PlayEffect(effectInfo, null, (x) =>
                   {
                       OnLoadCompleteEffect(x);
                   });
            }
            else
            {
                DebugFileLogger.LogError("RequstPickingEffect x=> if( null != EffectMgr.instance)");
            }

            // Set even when EffectMgr is missing, so no further request is made while
            // pickingEffect is null.
            GameMain.instance.canPickingEffect = false;
        }
        else
        {
            // Reuse path: move the cached marker to the new point and show it.
            GameMain.instance.pickingEffect.transform.position = pointPos;
            GameMain.instance.pickingEffect.gameObject.SetActive(true);
        }
    }

    static void OnLoadCompleteEffect(Effect effect)
    {
        if (null == effect)
            return;
        // A null result leaves pickingEffect null, and with canPickingEffect false no new request
        // follows.
        GameMain.instance.pickingEffect = effect;
    }
}
