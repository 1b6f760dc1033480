/*
 * Moves a unit every frame according to its target mode: it follows an animation guider's root
 * motion, walks a computed path, chases or snaps to a target object, or heads to a position. Paths
 * come from the A* Pathfinding library. CalculatePath builds an ABPath, and StartPath registers
 * OnPathComplete, runs the pre-process modifiers and queues the path. OnPathComplete then copies
 * the path's waypoints into lastCompletedVectorPath, and OnMoveOnPath uses them up one by one.
 * Steps go through the unit's CharacterController, optionally checked for reachability against the
 * active graph.
 */
using UnityEngine;
using System.Collections.Generic;
using Pathfinding;

public class UnitController : MonoBehaviour {
	public float m_MinimumMovement = 1.0f;

	private Unit m_Unit;
	/// <summary>
	/// ID of the most recent path handed to StartPath; it is compared with path.pathID to tell
	/// whether the pending request is still the latest.
	/// </summary>
	protected uint lastPathID;
	/// <summary>
	/// The path requested last; OnPathComplete ignores any other path that finishes.
	/// </summary>
	protected Path path;
	/// <summary>
	/// Last completed path claimed by this component; it is released when the next one completes or
	/// through ReleaseClaimedPath.
	/// </summary>
	private Path prevPath;
	/// <summary>
	/// Set by CalculatePath; ClearMovement does nothing while this is null.
	/// </summary>
	private Path m_MovePath;

	private OnPathDelegate onPathDelegate;
	/// <summary>
	/// Per-request callback passed to StartPath, invoked from OnPathComplete before pathCallback.
	/// </summary>
	private OnPathDelegate tmpPathCallback;

	public OnPathDelegate preProcessPath;
	public OnPathDelegate postProcessOriginalPath;
	public OnPathDelegate postProcessPath;

	public OnPathDelegate pathCallback;

	public bool drawGizmos = true;

	[SerializeField]
	public List<Vector3> lastCompletedVectorPath;
	/// <summary>
	/// Estimated seconds to reach the current waypoint at movingSpeed; zero means the estimate must
	/// be recomputed on the next OnMoveOnPath call.
	/// </summary>
	private float m_CompletePathTime;
	private float m_CurrentPathTime;

	public bool isLockDirection;

	private AnimationGuider m_TempAnimationGuider;

	private List<IPathModifier> modifiers = new List<IPathModifier>();

	private Vector3 m_TempTargetPoint = Vector3.zero;
	private Vector3 m_TempDirection = Vector3.one;
	private Vector3 m_TempDiff = Vector3.zero;
	/// <summary>
	/// Multiplied with GameTime.delta and the unit's rotationSpeed to form the per-frame Lerp
	/// factor in UpdateDirection.
	/// </summary>
	private float m_TempRotationValue = 20.0f;
	//--------------------------------------------------------------------------//
	#region - Start, Update -
	void Start() {
		// The Unit must sit on the parent object; without it this component destroys itself.
		m_Unit = transform.parent.GetComponent<Unit>();

		if (null == m_Unit) {
			DestroyImmediate(this);
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}

		// The smoothing modifier becomes the entry in the list that RunModifiers sorts and
		// applies.
		this.modifiers.Add(gameObject.AddComponent<SimpleSmoothModifier>());
	}

	void Update() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}

		// While the unit's move state is Moving, no target mode is handled this frame.
		if (m_Unit.moveStateType == MoveStateTypes.Moving) { return; }

		if (TargetModes.None == m_Unit.targetMode) { return; }

		if (TargetModes.ByGuide == m_Unit.targetMode) {
			OnMoveByGuide();
		} else if (TargetModes.OnPath == m_Unit.targetMode)
		{
			OnMoveOnPath();
		} else if (TargetModes.ToObject == m_Unit.targetMode)
		{
			OnMoveToObject();
		} else if (TargetModes.ByObject == m_Unit.targetMode)
		{
			OnMoveByObject();
		} else if (TargetModes.ToPosition == m_Unit.targetMode)
		{
			OnMoveToPosition();
		} else if (TargetModes.OnMoveing == m_Unit.targetMode)
		{
			// OnMoveing is handled exactly like ToPosition.
			OnMoveToPosition();
		} else
		{
			DebugFileLogger.LogError("m_Unit.targetMode type is not valied");
		}
	}

	/// <summary>
	/// Drops the unit reference and the modifier list and destroys the smoothing component; after
	/// this, Update only logs an error each frame.
	/// </summary>
	public void Release() {
		m_Unit = null;

		if (null != modifiers) {
			modifiers.Clear();
			modifiers = null;
		}

		SimpleSmoothModifier _SimpleSmoothModifier = gameObject.GetComponent<Pathfinding.SimpleSmoothModifier>();

		if (null != _SimpleSmoothModifier) {
			DestroyImmediate(_SimpleSmoothModifier);
			_SimpleSmoothModifier = null;
		}
	}

	private void OnMoveByGuide() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}

		m_TempAnimationGuider = m_Unit.animationGuider;
		if (null == m_TempAnimationGuider) {
			m_Unit.targetMode = TargetModes.None;
			DebugFileLogger.LogError("null == m_TempAnimationGuider");

			return;
		}

		if (false == m_TempAnimationGuider.enabled) {
			m_Unit.targetMode = TargetModes.None;
			DebugFileLogger.LogError("m_TempAnimationGuider.enabled == false");

			return;
		}

		Vector3 tempStartPos = this.m_Unit.transform.position;
		// The guider's delta is in the unit's local space and is turned into world space. If the
		// graph reports the destination unreachable, only the vertical part is applied, so the
		// unit can rise or fall but not move sideways.
		Vector3 tempDeltaMovement = this.m_Unit.transform.TransformDirection(m_TempAnimationGuider.deltaMovement);
		if (CheckMoveableToDestnation(tempStartPos, tempStartPos + tempDeltaMovement) == false) {
			tempStartPos.y += tempDeltaMovement.y;
			this.m_Unit.transform.position = tempStartPos;

			return;
		}

		m_Unit.collisionFlag = m_Unit.characterController.Move(tempDeltaMovement);
	}

	private void OnMoveOnPath() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}
		if (null == this.lastCompletedVectorPath) {
			this.m_Unit.targetMode = TargetModes.None;
			this.m_Unit.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
			this.m_CompletePathTime = 0.0f;
			this.m_CurrentPathTime = 0.0f;

			return;
		}

		if (0 == this.lastCompletedVectorPath.Count) {
			this.m_Unit.targetMode = TargetModes.None;
			this.m_Unit.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
			this.m_CompletePathTime = 0.0f;
			this.m_CurrentPathTime = 0.0f;

			return;
		}

		// Example: a waypoint 6 units away at movingSpeed 3 gives 2 seconds; once the accumulated
		// GameTime.delta reaches 2, the unit is snapped onto the waypoint, which is removed, and
		// the estimate restarts for the next one.
		this.m_TempDiff = this.lastCompletedVectorPath[0] - m_Unit.transform.position;
		if (this.m_CompletePathTime < float.Epsilon) {
			this.m_CompletePathTime = this.m_TempDiff.magnitude / m_Unit.movingSpeed;
			this.m_CurrentPathTime = 0.0f;
		} else {
			this.m_CurrentPathTime += GameTime.delta;
		}

		// Snapping when time runs out keeps small per-frame errors from building up. A zero
		// offset, as with the first waypoint that OnPathComplete sets to the unit's own position,
		// is consumed at once.
		if ((this.m_CurrentPathTime >= this.m_CompletePathTime) || this.m_TempDiff.magnitude < float.Epsilon) {
			m_Unit.transform.position = this.lastCompletedVectorPath[0];
			this.lastCompletedVectorPath.RemoveAt(0);

			if (0 == this.lastCompletedVectorPath.Count) {
				this.m_Unit.targetMode = TargetModes.None;
				this.m_Unit.fsm.SetAction(FSMStateActionTypes.BattleIdleAction, true, true, false);
				this.m_CompletePathTime = 0.0f;
				this.m_CurrentPathTime = 0.0f;

				return;
			}

			this.m_TempDiff = this.lastCompletedVectorPath[0] - m_Unit.transform.position;
			this.m_CompletePathTime = this.m_TempDiff.magnitude / m_Unit.movingSpeed;
			this.m_CurrentPathTime = 0.0f;
		}

		// The unit turns only while more than one frame's step remains, so it does not turn toward
		// a near-zero offset. Move skips the walkability check because the waypoints already come
		// from the graph.
		if ((this.m_TempDiff.magnitude > m_Unit.movingSpeed * GameTime.delta) && !this.isLockDirection) {
			UpdateDirection(m_Unit.transform, this.m_TempDiff);
		}

		Move(this.lastCompletedVectorPath[0], false);
	}

	private void OnMoveToObject() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}

		if (null == m_Unit.targetObj) {
			this.m_Unit.targetMode = TargetModes.None;

			return;
		}

		m_TempTargetPoint = m_Unit.targetObj.transform.position;
		m_TempDirection = m_TempTargetPoint - m_Unit.transform.position;
		// Squared distance is compared with an unsquared step. For example, speed 5 and delta 0.02
		// give 0.1, so the unit stops within about 0.316 units.
		if (m_TempDirection.sqrMagnitude <= (m_Unit.movingSpeed * GameTime.delta)) {
			this.m_Unit.targetMode = TargetModes.None;
			this.m_Unit.targetObj = null;

			return;
		}
		if (this.isLockDirection == false) {
			UpdateDirection(m_Unit.transform, m_TempDirection);
		}
		Move(m_TempTargetPoint);
	}

	private void OnMoveByObject() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");
			return;
		}
		if (null == m_Unit.targetObj) {
			this.m_Unit.targetMode = TargetModes.None;

			return;
		}

		m_TempTargetPoint = m_Unit.targetObj.transform.position;
		m_TempDirection = m_TempTargetPoint - m_Unit.transform.position;

		// The full offset is applied in one CharacterController.Move, so the unit follows the
		// object each frame, limited only by collisions, with no speed cap or graph check.
		SetPosition(m_TempTargetPoint);
	}

	private void OnMoveToPosition() {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");

			return;
		}

		if (false == m_Unit.targetPos.HasValue) {
			this.m_Unit.targetMode = TargetModes.None;

			return;
		}

		this.m_TempTargetPoint = this.m_Unit.targetPos.Value;
		m_TempDirection = m_TempTargetPoint - m_Unit.transform.position;

		// Flattening the target to the unit's height makes arrival depend on horizontal distance
		// only; the rotation still uses the unflattened direction.
		m_TempTargetPoint.y = m_Unit.transform.position.y;

		if (Mathf.Abs((m_TempTargetPoint - m_Unit.transform.position).magnitude) < (m_Unit.movingSpeed * GameTime.delta)) {
			// targetPos is set to zero rather than cleared, so HasValue stays true.
			this.m_Unit.targetPos = Vector3.zero;
			this.m_Unit.targetMode = TargetModes.None;

			return;
		}
		if (this.isLockDirection == false) {
			UpdateDirection(m_Unit.transform, m_TempDirection);
		}
		Move(m_TempTargetPoint);
	}

	private void Move(Vector3 targetPoint, bool checkWalkable = true) {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");
			return;
		}

		if (null == m_Unit.characterController) {
			m_Unit.targetMode = TargetModes.None;
			DebugFileLogger.LogError("null == m_Unit.characterController");
			return;
		}

		// A target at the world origin counts as no target and ends the current mode.
		if (targetPoint.magnitude < float.Epsilon) {
			m_Unit.targetMode = TargetModes.None;
			
			return;
		}

		// Example: speed 4 and delta 0.025 give a 0.1 unit step toward the target. If the check
		// fails, the unit stays still this frame and keeps its mode.
		m_TempDirection = targetPoint - m_Unit.transform.position;
		m_TempDirection.Normalize();
		Vector3 movement = m_TempDirection * m_Unit.movingSpeed * GameTime.delta;
		Vector3 tempStartPosition = m_Unit.transform.position;
		if (checkWalkable && (CheckMoveableToDestnation(tempStartPosition, tempStartPosition + movement) == false)) { return; }

		m_Unit.collisionFlag = m_Unit.characterController.Move(movement);
	}

	/// <summary>
	/// Only the walkable flag of the node nearest the destination decides the result; the start
	/// node is not consulted.
	/// </summary>
	public bool CheckMoveableToDestnationSimple(Vector3 start, Vector3 destination) {
		if (AstarPath.active == null) {
			DebugFileLogger.LogError("AstarPath.active == null");

			return false;
		}
		NNInfo startNode = AstarPath.active.GetNearest(start);
		NNInfo destNode = AstarPath.active.GetNearest(destination);

		return this.IsPathPossible(startNode.node, destNode.node);
	}

	public bool CheckMoveableToDestnation(Vector3 start, Vector3 destination) {
		if (AstarPath.active == null) {
			DebugFileLogger.LogError("AstarPath.active == null");

			return false;
		}
		NNInfo startNode = AstarPath.active.GetNearest(start);
		NNInfo destNode = AstarPath.active.GetNearest(destination);
		
		// Asks PathUtilities whether the graph nodes nearest the two points are connected by a
		// path.
		return PathUtilities.IsPathPossible(startNode.node, destNode.node);
	}

    private bool IsPathPossible(Node n1, Node n2) {
        return n2.walkable;
    }

	private void UpdateDirection(Transform tr, Vector3 diff) {
		if (null == tr) {
			DebugFileLogger.LogError("UpdateDirection");

			return;
		}

		// Zeroing the x and z components keeps the rotation to the yaw around the up axis. The
		// Lerp factor is delta × 20 × rotationSpeed; for example, 0.02 × 20 × 1 moves 0.4 of the
		// remaining turn this frame.
		Quaternion tempQuaternion = Quaternion.LookRotation(diff, Vector3.up);
		tempQuaternion.z = 0.0f;
		tempQuaternion.x = 0.0f;

		tr.rotation = Quaternion.Lerp(tr.rotation, tempQuaternion, GameTime.delta * this.m_TempRotationValue 
			* this.m_Unit.rotationSpeed);
	}

	private void SetPosition(Vector3 vPosition) {
		if (null == m_Unit) {
			DebugFileLogger.LogError("null == m_Unit");
			return;
		}

		if (null == m_Unit.characterController) {
			m_Unit.targetMode = TargetModes.None;
			DebugFileLogger.LogError("null == m_Unit.characterController");

			return;
		}

		m_TempTargetPoint = vPosition - m_Unit.transform.position;
		m_Unit.collisionFlag = m_Unit.characterController.Move(m_TempTargetPoint);
	}

	#endregion
	//--------------------------------------------------------------------------//

	// 가야할 입력한 위치의 경로를 다 지운다 
	public void ClearMovement() {
		// Waypoints are cleared only after a CalculatePath request; the path timers are left
		// alone, and ClearPathTime resets them.
		if (this.m_MovePath == null) {
			return;
		}

		this.m_MovePath = null;

		if (this.lastCompletedVectorPath != null) {
			this.lastCompletedVectorPath.Clear();
		}
	}

	// 에이전트를 주어진 방향으로 이동시킨다 
	public void AddForce(Vector3 force) {
		// Moves the transform directly, bypassing the CharacterController and its collisions.
		Vector3 pos = m_Unit.transform.position;
		pos += force;
		m_Unit.transform.position = pos;
	}

	// 주어진 위치까지 이동하는 경로를 만든다 
	public void CalculatePath(Vector3 targetPos) {
		if (AstarPath.active == null) { 
			return; 
		}
		
		// The completion handler must be set before StartPath, which adds onPathDelegate to the
		// new path's callback; OnCompletePath becomes the per-request callback.
		this.onPathDelegate = OnPathComplete;
		this.m_MovePath = StartPath(this.GetNewPath(this.m_Unit.transform.position, targetPos), OnCompletePath);
	}

	// 이동을 시작한다  
	public void StartMove() {

	}

	public Path GetNewPath(Vector3 start, Vector3 end) {
		Path p = ABPath.Construct(start, end, null);

		return p;
	}

	public Path StartPath(Path p, OnPathDelegate callback = null, int graphMask = -1) {
		if (p == null) {
			return null;
		}

		// A still-pending path that is also the latest request gets an error logged on it; its
		// later completion is then ignored because path is replaced.
		if (this.path != null && this.path.GetState() <= PathState.Processing && this.lastPathID == this.path.pathID) {
			this.path.LogError("Canceled path because a new one was requested\nGameObject: " + this.gameObject.name);
		}

		this.path = p;
		this.path.callback += this.onPathDelegate;

		// The default mask of -1 has every bit set, so all graphs are searched.
		this.path.nnConstraint.graphMask = graphMask;
			
		this.tmpPathCallback = callback;
		this.lastPathID = this.path.pathID;
		// Pre-process modifiers and preProcessPath run before the path is queued.
		this.RunModifiers(ModifierPass.PreProcess, this.path);

		AstarPath.StartPath(this.path);

		return this.path;
	}

	private void OnCompletePath(Path p ) {
		// The unit is notified only when a non-empty waypoint list exists.
		if (null == this.lastCompletedVectorPath) {
			return;
		}

		if (null == m_Unit) {
			return;
		}

		if (0 == this.lastCompletedVectorPath.Count) {
			return;
		}

		if (3 < this.lastCompletedVectorPath.Count) {
		} else if (0 < this.lastCompletedVectorPath.Count) {

		}

		this.m_Unit.OnCompleteCalculatePath();
	}

	/// <summary>
	/// Each call first bubble-sorts the modifiers by descending Priority. It then calls the
	/// matching public delegate for the pass, followed by each enabled modifier in order.
	/// </summary>
	public void RunModifiers(ModifierPass pass, Path p) {
		var foundUnknown = true;

		while (foundUnknown) {
			foundUnknown = false;
			for (int i = 0; i < this.modifiers.Count - 1; i++) {
				if (this.modifiers[i].Priority < this.modifiers[i + 1].Priority) {
					var temp = this.modifiers[i];
					this.modifiers[i] = this.modifiers[i + 1];
					this.modifiers[i + 1] = temp;
					foundUnknown = true;
				}
			}
		}

		switch (pass) {
			case ModifierPass.PreProcess: {
				if (this.preProcessPath != null) {
					this.preProcessPath(p);
				}

				break;
			}	
			case ModifierPass.PostProcessOriginal: {
				if (this.postProcessOriginalPath != null) {
					this.postProcessOriginalPath(p);
				}

				break;
			}
			case ModifierPass.PostProcess: {
				if (this.postProcessPath != null) {
					this.postProcessPath(p);
				}

				break;
			}
		}

		if (this.modifiers.Count == 0) {
			return;
		}

		var type = ModifierData.All;

		IPathModifier prev = this.modifiers[0];
		for (int i = 0; i < this.modifiers.Count; i++) {
			var mono = this.modifiers[i] as MonoModifier;

			if (mono != null && !mono.enabled) {
				continue;
			}

			switch (pass) {
				case ModifierPass.PreProcess: {
					this.modifiers[i].PreProcess(p);

					break;
				}	
				case ModifierPass.PostProcessOriginal: {
					this.modifiers[i].ApplyOriginal(p);

					break;
				}
				case ModifierPass.PostProcess: {
					// The previous output type is converted to this modifier's input. A zero
					// result logs which pair failed and sets type to None, which stops the
					// remaining modifiers.
					var pathType = ModifierConverter.Convert(p, type, this.modifiers[i].input);
					if (pathType != 0) {
						this.modifiers[i].Apply(p, pathType);
						type = this.modifiers[i].output;
					} else {
						Debug.Log("Error converting " + (i > 0 ? prev.GetType().Name : "original") + "'s output to " + this.modifiers[i].GetType().Name + "'s input.\nTry rearranging the modifier priorities on the Seeker.");
						type = ModifierData.None;
					}

					prev = this.modifiers[i];
					
					break;
				}
			}

			if (type == ModifierData.None) {
				// No further modifiers are required, the path can be returned
				break;
			}
		}
	}

	
	/// <summary>
	/// onPathDelegate points at this overload, so path callbacks always run the modifiers and send
	/// callbacks.
	/// </summary>
	public void OnPathComplete (Path p) {
		OnPathComplete(p, true, true);
	}
	
	/** Called when a path has completed.
	 * This should have been implemented as optional parameters, but that didn't seem to work very well with delegates (the values weren't the default ones) */
	public void OnPathComplete (Path p, bool runModifiers, bool sendCallbacks) {
		// When callbacks are to be sent, a completion for any path other than the latest request
		// is dropped. The second check also covers modifier-only calls.
		if (p != null && p != path && sendCallbacks) {
			return;
		}
		if (this == null || p == null || p != path) {
			return;
		}

		if (!path.error && runModifiers) {
			RunModifiers(ModifierPass.PostProcessOriginal, path);
			RunModifiers(ModifierPass.PostProcess, path);
		}

		if (sendCallbacks) {
			p.Claim(this);
			// The waypoints are copied so that using them up leaves the path's own vectorPath
			// intact. The first point is replaced with the unit's current position so that walking
			// starts from where the unit stands.
			this.lastCompletedVectorPath = new List<Vector3>(p.vectorPath);

			if (this.lastCompletedVectorPath.Count > 1) {
				this.lastCompletedVectorPath[0] = m_Unit.transform.position;
			}

			if (this.tmpPathCallback != null) {
				this.tmpPathCallback(p);
			}
			if (this.pathCallback != null) {
				this.pathCallback(p);
			}
			
			// The path is claimed on completion, and the previously claimed one is released so
			// only one path stays held for gizmo drawing.
			if (this.prevPath != null) {
				this.prevPath.ReleaseSilent(this);
			}
			
			this.prevPath = p;

			if (!this.drawGizmos) {
				// With gizmos off, the just-claimed path is released at once and prevPath is left
				// null.
				this.ReleaseClaimedPath();
			}
		}
	}

	// Releases the path which is currently being drawn, if any
	public void ReleaseClaimedPath() {
		if (this.prevPath != null) {
			this.prevPath.ReleaseSilent(this);
			this.prevPath = null;
		}
	}

	public void ClearPathTime() {
		// Zeroing both timers makes OnMoveOnPath re-estimate the time to the current waypoint on
		// its next call.
		this.m_CompletePathTime = 0.0f;
		this.m_CurrentPathTime = 0.0f;
	}

	/// <summary>
	/// A line and a cube are drawn only in ToObject mode with a target object set.
	/// </summary>
	private void OnDrawGizmos() {
		if (null == this.m_Unit) {
			return;
		}

		if (this.m_Unit.targetMode == TargetModes.ByGuide) {

		} else if (this.m_Unit.targetMode == TargetModes.OnPath) {

		} else if (this.m_Unit.targetMode == TargetModes.ToObject) {
			if (null != this.m_Unit.targetObj) {
				Gizmos.DrawLine(this.m_Unit.transform.position, this.m_Unit.targetObj.transform.position);

				Gizmos.DrawCube(this.m_Unit.targetObj.transform.position, Vector3.one);
			}
		} else if (this.m_Unit.targetMode == TargetModes.ByObject) {

		} else if (this.m_Unit.targetMode == TargetModes.ToPosition) {

		}
    }

	/// <summary>
	/// Selects which public delegate and which modifier method RunModifiers calls.
	/// </summary>
	public enum ModifierPass {
		PreProcess = 0,
		PostProcessOriginal = 1,
		PostProcess = 2
	}
}
