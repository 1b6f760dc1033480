/*
 * Knocks a unit back. On start it pauses the animation, counts the knockback, switches to
 * KnockBack moving mode, derives knockbackSpeed from distance over time and locks facing. It then
 * sets the info's target to move to an end point that depends on whether direction and distance
 * are absolute or relative. A coroutine waits moveTime seconds and, if the unit is still alive,
 * moves on to BattleIdleAction. Cancel and end undo the same four changes: resume animation,
 * restore the saved moving mode, reset speed to 1 and unlock direction.
 */
#region

using System.Collections;
using Ev;
using UnityEngine;

#endregion

public class BattleKnockBackAction : FSMStateAction
{
    #region

    /// <summary>
    /// Captured on start and put back on cancel and end.
    /// </summary>
    private MovingModes m_PrevMovingMode;

    /// <summary>
    /// Scratch vectors shared by the direction helpers; only the result of the current call is
    /// passed on, through TempMeToTar.
    /// </summary>
    private Vector3 TempRelatDirc = Vector3.zero;
    private Vector3 TempDist = Vector3.zero;
    private Vector3 TempEndPos = Vector3.zero;
    private Vector3 TempProject = Vector3.zero;
    private Vector3 TempMeToTar = Vector3.zero;
    private Vector3 TempSubPos = Vector3.zero;

    #endregion

    #region

    public override FSMStateActionTypes actionType
    {
        get { return FSMStateActionTypes.BattleKnockBackAction; }
    }

    public override ActionLayerTypes layerType
    {
        get { return ActionLayerTypes.BattleKnock; }
    }

    public override bool applyDamage
    {
        get { return true; }
    }

    public override DamagedProcessingTypes damageProcessingType
    {
        get { return DamagedProcessingTypes.Blending; }
    }

    #endregion

    #region

    public override void OnStartAction()
    {
        base.OnStartAction();

        if (state.fsm.owenrUnit == null)
        {
            DebugFileLogger.LogError("state.fsm.owenrUnit == null");
            return;
        }

        if (state.fsm.owenrUnit.Target == null)
        {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
            return;
        }
        
        state.fsm.owenrUnit.Target.animationController.Pause();

        state.fsm.owenrUnit.Target.knockBackCount++;

        m_PrevMovingMode = state.fsm.owenrUnit.Target.movingMode;
        state.fsm.owenrUnit.Target.movingMode = MovingModes.KnockBack;

        KnockBackInfo info = new KnockBackInfo();
        info = state.fsm.owenrUnit.Target.knockbackInfo;
        // Speed is distance over moveTime, e.g. 3 units in 0.5 s gives 6; a moveTime of 0 gives
        // infinity, or NaN when distance is also 0.
        state.fsm.owenrUnit.Target.knockbackSpeed = info.distance/info.moveTime;

        state.fsm.owenrUnit.Target.unitCtrl.isLockDirection = true;

        CheckHitBackType(info);

        // Clearing earlier coroutines first means a restarted knockback runs one wait timer,
        // measured from now.
        this.StopAllCoroutineEx();
        this.StartCoroutineEx("WaitKnockBack", info.moveTime);
    }

    public override void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        base.OnCancelAction(nextActionType);

        if (state.fsm.owenrUnit.Target == null)
        {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
        }
        state.fsm.owenrUnit.Target.animationController.Resume();
        state.fsm.owenrUnit.Target.movingMode = m_PrevMovingMode;
        state.fsm.owenrUnit.Target.knockbackSpeed = 1f;
        state.fsm.owenrUnit.Target.unitCtrl.isLockDirection = false;
    }

    public override void OnEndAction()
    {
        base.OnEndAction();

        if (state.fsm.owenrUnit.Target == null)
        {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
        }
        state.fsm.owenrUnit.Target.animationController.Resume();
        state.fsm.owenrUnit.Target.movingMode = m_PrevMovingMode;
        state.fsm.owenrUnit.Target.knockbackSpeed = 1f;
        state.fsm.owenrUnit.Target.unitCtrl.isLockDirection = false;
    }

    /// <summary>
    /// Nothing may interrupt a knockback; it ends only through its own wait.
    /// </summary>
    public override bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return false;
    }

    #endregion

    /// <summary>
    /// Only Absolute and Relative direction types are handled; any other value leaves the target's
    /// destination unchanged.
    /// </summary>
    private void CheckHitBackType(KnockBackInfo hbinfo)
    {
        switch (hbinfo.KnockBackDirectionType)
        {
            case KnockBackTypes.Absolute:
                AbsoluteDirection(hbinfo);
                break;

            case KnockBackTypes.Relative:
                RelativeDirection(hbinfo);
                break;
        }
    }

    /// <summary>
    /// Direction is vecDirection as given. With absolute distance, the offset from moveUnitVec to
    /// standUnitVec projected on that direction is added. Example: direction (1,0,0), distance 3,
    /// standUnitVec (2,0,0), moveUnitVec (0,0,0) give TempDist (3,0,0), projection (2,0,0) and end
    /// point (5,0,0), 3 past the standing unit. With relative distance the end point is just
    /// moveUnitVec plus 3 along the direction.
    /// </summary>
    private void AbsoluteDirection(KnockBackInfo hbinfo)
    {
        if (hbinfo.KnockBackDistanceType == KnockBackTypes.Absolute)
        {
            TempDist = hbinfo.distance * hbinfo.vecDirection;

            TempProject = Vector3.Project((hbinfo.standUnitVec - hbinfo.moveUnitVec), TempDist.normalized);

            TempSubPos = TempProject;

            TempEndPos = TempDist + TempSubPos;

            TempMeToTar = hbinfo.moveUnitVec + TempEndPos;
        }
        else if (hbinfo.KnockBackDistanceType == KnockBackTypes.Relative)
        {
            TempDist = hbinfo.distance * hbinfo.vecDirection;

            TempEndPos = TempDist;

            TempMeToTar = hbinfo.moveUnitVec + TempEndPos;
        }

        KnockBackMove(TempMeToTar,hbinfo.target);
    }

    /// <summary>
    /// Direction is the unit vector from standUnitVec to moveUnitVec, pointing away from the
    /// standing unit. Example: stand (0,0,0), move (1,0,0), distance 2 gives a relative end point
    /// of (3,0,0). With absolute distance the projection (-1,0,0) is added, giving (2,0,0), 2 from
    /// the standing unit. If the two vectors coincide, Normalize yields zero and the target stays
    /// at moveUnitVec.
    /// </summary>
    private void RelativeDirection(KnockBackInfo hbinfo)
    {
        if (hbinfo.KnockBackDistanceType == KnockBackTypes.Absolute)
        {
            TempRelatDirc = (hbinfo.moveUnitVec - hbinfo.standUnitVec);
            TempRelatDirc.Normalize();

            TempDist = hbinfo.distance * TempRelatDirc;

            // 운동량을 기준으로 상대값 계산하여 이동
            // moveUnitInfo는 윗부분에서 이미 노멀라이즈하고 호출받은 Vector
            // 이미 노멀라이즈 한 현재 moveUnit의 값을 미리 Vector에 기록한
            // 상대 원본값으로 곱셈한 후 moveUnit의 값에 더하여서 정의
            // hbinfo.distance는 기본적으로 상대이동을 하도록 정의되어 있음. 
            // 따라서 이 값을 이용하여 상대이동하도록 설계

            TempProject = Vector3.Project((hbinfo.standUnitVec - hbinfo.moveUnitVec), TempDist.normalized);

            TempSubPos = TempProject;

            TempEndPos = TempDist + TempSubPos;

            TempMeToTar = hbinfo.moveUnitVec + TempEndPos;
        }
        else if (hbinfo.KnockBackDistanceType == KnockBackTypes.Relative)
        {
            // 운동량을 기준으로 상대값 계산하여 이동
            // moveUnitInfo는 윗부분에서 이미 노멀라이즈하고 호출받은 Vector
            // 이미 노멀라이즈 한 현재 moveUnit의 값을 미리 Vector에 기록한
            // 상대 원본값으로 곱셈한 후 moveUnit의 값에 더하여서 정의
            // hbinfo.distance는 기본적으로 상대이동을 하도록 정의되어 있음. 
            // 따라서 이 값을 이용하여 상대이동하도록 설계

            TempRelatDirc = (hbinfo.moveUnitVec - hbinfo.standUnitVec);
            TempRelatDirc.Normalize();
            TempDist = hbinfo.distance * TempRelatDirc;
            TempEndPos = TempDist;
            TempMeToTar = hbinfo.moveUnitVec + TempEndPos;
        }

        KnockBackMove(TempMeToTar,hbinfo.target);
    }

    /// <summary>
    /// Only records the destination on the given unit: targetMode becomes ToPosition and targetPos
    /// the computed point; a null target logs and changes nothing.
    /// </summary>
    private void KnockBackMove(Vector3 MeToTar, Unit target)
    {
        if(null == target)
        {
            DebugFileLogger.LogError("null == target in BattleKnockBackAction::KnockBackMove");
            return;
        }

        target.targetMode = TargetModes.ToPosition;
        target.targetPos = MeToTar;
    }

    /// <summary>
    /// Waits the knockback's moveTime; a dead owner stays in this action instead of going idle.
    /// </summary>
    private IEnumerator WaitKnockBack(float time)
	{
        yield return new WaitForSeccond(time);

        if (state.fsm.owenrUnit.Target == null)
        {
            DebugFileLogger.LogError("state.fsm.owenrUnit.Target == null");
            yield break;
        }

		if(state.fsm.owenrUnit.Target.isAlive)
		{
			FSMData.FSMInfo.State.StateAction.Info newInfo = new FSMData.FSMInfo.State.StateAction.Info();
			this.StartCoroutineEx("Next", newInfo, FSMStateActionTypes.BattleIdleAction);
		}
    }
}
