/*
 * Switches a TrailRenderer on and off in step with a named animation on its owning Unit.
 * Initialize binds the id, a weak reference to the Unit and the renderer on the same GameObject.
 * Play checks the info and the clip, then starts a coroutine that waits for the start frame,
 * applies lifetime, widths and color, and disables the trail again at the end frame. Restore hands
 * the object to UnitMgr and drops the renderer, so Play fails until Initialize runs again.
 */
using UnityEngine;
using Ev;
using System.Collections;

public class TrailObject : MonoBehaviour {
	public int id = -1;

	private bool isplay;
	private bool ispuase;
	private bool isstop;

	private TrailRenderer m_TrailRenderer;

	/// <summary>
	/// Held weakly so the trail does not keep its Unit alive; each use checks IsAlive first.
	/// </summary>
	private Ev.WeakReferenceEx<Unit> owner;

	private TrailObjectInfo m_TrailObjectInfo;
	
	public void Initialize(int id, Unit unit) {
		if (null == unit) { DebugFileLogger.LogError("null == unit"); return; }
		
		this.id = id;
		
		owner = new Ev.WeakReferenceEx<Unit>();
		owner.Target = unit;
		
		m_TrailRenderer = gameObject.GetComponent<TrailRenderer>();
		if (null == m_TrailRenderer) { DebugFileLogger.LogError("null == m_TrailRenderer"); return; }
	}

	public void OnDestroy() {
		m_TrailRenderer = null;
		owner = null;

		m_TrailObjectInfo = null;
	}

	public void Play(TrailObjectInfo trailObjectInfo) {
		if (trailObjectInfo == null) { DebugFileLogger.LogError("null == trailObjectInfo"); return; }
		if (null == m_TrailRenderer) { DebugFileLogger.LogError("null == m_TrailRenderer"); return; }
		if (null == owner || !owner.IsAlive) { DebugFileLogger.LogError("null == owner"); return; }
		
		m_TrailObjectInfo = trailObjectInfo;
		
		// The clip lookup only confirms that the owner has this animation; the coroutine waits on
		// it by name, not on the clip object.
		AnimationClip animationClip = owner.Target.animationController.GetAnimationClip(trailObjectInfo.animationName);
		
		if (null == animationClip) { DebugFileLogger.LogError("null == animationClip"); return; }
		
		isplay = true;
		
		// Stopping any running instance first means a second Play restarts the timing with the new
		// info instead of running two coroutines.
		if (CoroutineEx.IsCoroutineEx(this, "WaitingForAnimationClip")) { CoroutineEx.StopCoroutineEx(this, "WaitingForAnimationClip"); }
		CoroutineEx.StartCoroutineEx(this, "WaitingForAnimationClip", null, null);
	}
	
	private IEnumerator WaitingForAnimationClip() {
		if (m_TrailObjectInfo == null) { yield return "break"; }
		if (null == owner || !owner.IsAlive) { DebugFileLogger.LogError("null == owner"); yield return "break"; }
		
		yield return new WaitForAnimationFrame(owner.Target.gameObject, m_TrailObjectInfo.animationName, m_TrailObjectInfo.startFrame);
		
		// Restore or Clear can drop the renderer during the wait, so it is checked again before
		// use.
		if (null == m_TrailRenderer) { isplay = false; yield break; }
		
		m_TrailRenderer.time = m_TrailObjectInfo.aliveTime;
		m_TrailRenderer.startWidth = m_TrailObjectInfo.startWidth;
		m_TrailRenderer.endWidth = m_TrailObjectInfo.endWidth;
		m_TrailRenderer.material.SetColor("_TintColor", m_TrailObjectInfo.color);
		
		m_TrailRenderer.enabled = true;
		
		yield return new WaitForAnimationFrame(owner.Target.gameObject, m_TrailObjectInfo.animationName, m_TrailObjectInfo.endFrame);
		
		if (null != m_TrailRenderer) { m_TrailRenderer.enabled = false; }
		
		isplay = false;
	}
	
	public void Stop() {
		// isstop is raised even when the renderer is missing, and it stays set until Resume.
		isstop = true;
		
		if (null == m_TrailRenderer) { DebugFileLogger.LogError("null == m_TrailRenderer"); return; }
		
		m_TrailRenderer.enabled = false;
		isplay = false;
		
		if (CoroutineEx.IsCoroutineEx(this, "WaitingForAnimationClip")) { CoroutineEx.StopCoroutineEx(this, "WaitingForAnimationClip"); }
	}
	
	public void Show(TrailObjectInfo trailObjectInfo) {
		Play(trailObjectInfo);
	}
	
	public void Hide() {
		m_TrailRenderer.enabled = false;
	}
	
	public void Pause(float time = 0.0f) {
		ispuase = true;
		
		m_TrailRenderer.enabled = false;
	}

	public void Restore() {
		UnitMgr.instance.RestoreTrailObject(this);

		id = -1;

		m_TrailRenderer.enabled = false;
		m_TrailRenderer = null;
	}

	public void Resume() {
		ispuase = false;
		isstop = false;
	}
	
	public void Reset() {
	}

	public void Clear() {
		m_TrailRenderer = null;
	}
	
	public bool IsPlay() {
		return isplay;
	}
	
	public bool IsPause() {
		return ispuase;
	}
	
	public bool IsStop() {
		return isstop;
	}
};
