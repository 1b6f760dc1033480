/*
 * Steers an auto-battling owner unit toward the map area named by any arrive-area condition in the
 * current round's end conditions. It reads the current round from RoundMgr and scans every end
 * expression's conditions for ChkArriveArea entries. It resolves each area name through MapMgr and
 * moves the owner toward that area. A missing container, owner or current round logs an error and
 * stops the run before anything moves.
 */
using System.Linq;

public class RunRoundEndAction : Ev.ExBehaviour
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

        // The IsAlive check above ensures the weak reference still resolves, so Target is read
        // without another null test.
        var me = container.owner.Target;

        var currentRount = RoundMgr.instance.current;

        if (null == currentRount)
        {
            DebugFileLogger.LogError("null == currentRount");
            return;
        }

        // Null expressions are skipped. An expression with no conditions is passed over by the
        // Count check below.
        currentRount.roundEndInfos.Each(x =>
        {
            var expression = x;

            if (expression != null)
            {
                var conditionList = expression.GetConditions();
                if (conditionList.Count() != 0)
                {
                    conditionList.Each(
                        c =>
                        {
                            if (c is ChkArriveArea)
                            {
                                ChkArriveArea avc = (ChkArriveArea) c;
                                // An area name with no matching area is skipped silently. If
                                // several arrive-area conditions resolve, each one issues its own
                                // move, so the last one processed decides where the unit heads.
                                MapArea area = MapMgr.instance.GetArea(avc.arriveAreaName);
                                if (area != null)
                                {
                                    // Units that are not in auto battle are left alone.
                                    if (me.autoBattle)
                                    {
                                        // A skill or attack in progress is not cut short by a
                                        // move. The destination goes into nextMovePos and the
                                        // action switches to idle instead of moving.
                                        if (me.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleSkillAction ||
                                            me.fsm.currentState.currentAction.actionType == FSMStateActionTypes.BattleAttackAction)
                                        {
                                            me.nextMovePos = (area.gameObject.transform.position);
                                            me.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, false, false, false);
                                        }
                                        else
                                        {
                                            // When no skill or attack is running, the move is
                                            // requested at once and the moving action is entered.
                                            me.RequestMove(area.gameObject.transform.position);
                                            me.fsm.SetAction(FSMStateActionTypes.BattleMovingAction, true, true, false);
                                        }
                                    }
                                }
                            }
                        }
                    );
                }
            }
        });
    }
}
