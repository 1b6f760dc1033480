/*
 * Drives the legacy Animation component on the same GameObject. Every clip-name method first
 * strips everything up to the first '@', so "Hero@Run" plays "Run". Pause records each state's
 * speed in a queue and sets that speed to 0. Clips started while paused are queued with their
 * requested speed and start frozen, and Resume restores every queued speed. Play, Blend and
 * CrossFade can optionally clear the Unit's AnimationGuider movement data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnimationController : MonoBehaviour
{
	private Unit m_Unit = null;
	private AnimationGuider m_AnimationGuider = null;

	private bool m_Pause = false;
	private AnimationClip m_TempAnimationClip = null;

	/// <summary>
	/// Name and speed pairs to reapply on Resume; both Pause and clips started while paused add to
	/// it.
	/// </summary>
	private Ev.Queue<PauseAnimationInfo> m_PauseAnimationInfos = new Ev.Queue<PauseAnimationInfo>();

	/// <summary>
	/// 일시정지 상태 여부
	/// </summary>
	public bool isPause { get { return m_Pause; } }

	/// <summary>
	/// 초기화
	/// </summary>
	public void Initialize()
	{
		// On failure it only logs; ResetAnimationGuider retries the lookup when it is first
		// needed.
		m_Unit = gameObject.GetComponent<Unit>();
		
		if (null == m_Unit)
		{
			DebugFileLogger.LogError("null == m_Unit");
			return;
		}

		m_AnimationGuider = m_Unit.animationGuider;

		if (null == m_AnimationGuider)
		{
			DebugFileLogger.LogError("null == m_AnimationGuider");
			return;
		}	
	}

	void OnDestroy()
	{
		m_TempAnimationClip = null;

		if (null != m_PauseAnimationInfos)
		{
			m_PauseAnimationInfos.Clear();
			m_PauseAnimationInfos = null;
		}

		m_Unit = null;
		m_AnimationGuider = null;
	}

	#region --- Animation Control ---------------------------------------------

	public bool Play(bool isResetAnimationGuider = false)
	{
		bool isRun = animation.Play();

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}

		return isRun;
	}

	public bool Play(PlayMode mode, bool isResetAnimationGuider = false)
	{
		bool isRun = animation.Play(mode);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}

		return isRun;
	}

	public bool Play(string name, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		// For example, "Hero@Run" finds '@' at 4, so the substring starts at 5 with length 8 - 5 =
		// 3, giving "Run".
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		// An unknown clip returns false before anything is queued or played.
		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return false;
		}

		// While paused, the requested speed is queued and the clip starts at speed 0, so it stays
		// frozen until Resume.
		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		bool isRun = animation.Play(name);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}

		return isRun;
	}

	public bool Play(string name, AnimationPlayMode mode, bool isResetAnimationGuider = false , float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return false;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		bool isRun = animation.Play(name);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}

		return isRun;
	}

	/// <summary>
	/// Same name handling and pause rule as Play, but blends the clip in instead of replacing the
	/// others.
	/// </summary>
	public void Blend(string name, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.Blend(name);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	public void Blend(string name, float targetWeight, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.Blend(name, targetWeight);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	public void Blend(string name, float targetWeight, float fadeLength, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.Blend(name, targetWeight, fadeLength);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	/// <summary>
	/// Same name handling and pause rule as Play, but cross-fades to the clip.
	/// </summary>
	public void CrossFade(string name, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.CrossFade(name);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	public void CrossFade(string name, float fadeLength, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.CrossFade(name, fadeLength);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	public void CrossFade(string name, float fadeLength, PlayMode mode, bool isResetAnimationGuider = false, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.Reset(animation, name);
		animation.CrossFade(name, fadeLength, mode);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	/// <summary>
	/// Unlike the other methods, this one clears the guider by default.
	/// </summary>
	public void RewindAndPlay(string name, bool isResetAnimationGuider = true, float animationSpeed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		if (m_Pause)
		{
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = name,speed = animationSpeed});
			animation[name].speed = 0f;
		}
		else
		{
			animation[name].speed = animationSpeed;
		}

		AnimationEx.RewindAndPlay(animation, name);

		if (isResetAnimationGuider)
		{
			ResetAnimationGuider();
		}
	}

	/// <summary>
	/// Looks up the Unit and guider lazily if Initialize did not find them, and does nothing if the
	/// Unit has no guider.
	/// </summary>
	private void ResetAnimationGuider()
	{
		if (null == m_AnimationGuider)
		{
			m_Unit = gameObject.GetComponent<Unit>();

			if (null == m_Unit)
			{
				DebugFileLogger.LogError("null == m_Unit");
				return;
			}

			m_AnimationGuider = m_Unit.animationGuider;

			if (null == m_AnimationGuider)
			{
				return;
			}
		}

		m_AnimationGuider.ClearGuideInfo();
	}

	public string GetClipName(string name)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		return name;
	}

	public AnimationClip GetAnimationClip(string name)
	{
		name = GetClipName(name);
		return animation.GetClip(name);
	}

	public AnimationState GetAnimationState(string name)
	{
		AnimationClip animationClip = GetAnimationClip(name);

		if (null == animationClip)
		{
			DebugFileLogger.LogError("null == animationClip");
			return null;
		}

		// Indexed by the clip's own name rather than the argument passed in.
		return animation[animationClip.name];
	}

	/// <summary>
	/// Drops queued speeds without reapplying them and leaves the pause flag as it is, so clips
	/// started later are still frozen until Resume. All weights go back to 1.
	/// </summary>
	public void Stop()
	{
		animation.Stop();
		ResetAnimationGuider();

		m_PauseAnimationInfos.Clear();

		foreach (AnimationState animationState in animation)
		{
			animation[animationState.name].weight = 1f;
		}
	}

	public void Stop(string name)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		// Rewinds before stopping, so the clip starts from its beginning next time.
		animation.Rewind(name);
		animation.Stop(name);
		ResetAnimationGuider();
	}

	public void Pause()
	{
		// Each state's current speed is queued before being frozen; pausing again before Resume
		// leaves the queue as it is.
		if (m_Pause)
		{
			return;
		}

		foreach (AnimationState animationState in animation)
		{
			// For example, a state at speed 1.5 is queued as 1.5 and set to 0.
			m_PauseAnimationInfos.Push(new PauseAnimationInfo(){animationName = animationState.clip.name,speed = animationState.speed});
			animationState.speed = 0f;
		}

		m_Pause = true;
	}

	/// <summary>
	/// Applies each queued speed and pops it, dropping entries with no data or whose clip no longer
	/// exists, then clears the pause flag.
	/// </summary>
	public void Resume(float speed = 1f)
	{
		while (0 != m_PauseAnimationInfos.Count)
		{
			PauseAnimationInfo data = m_PauseAnimationInfos.Front();

			if (null == data)
			{
				m_PauseAnimationInfos.Pop();
				continue;
			}

			if (null == animation.GetClip(data.animationName))
			{
				m_PauseAnimationInfos.Pop();
				continue;
			}

			animation[data.animationName].speed = data.speed;
			m_PauseAnimationInfos.Pop();
		}

		m_Pause = false;
	}

	/// <summary>
	/// Sets every state to speed 1 whatever was saved, and keeps the queue, so a later Resume would
	/// still reapply the old speeds.
	/// </summary>
	public void ResumeAll()
	{
		foreach (AnimationState animationState in animation)
		{
			animationState.speed = 1f;
		}

		m_Pause = false;
	}

	#endregion

	#region --- Update ---------------------------------------------------------

	/// <summary>
	/// Ignores the pause flag and passes the named state to AnimationEx.
	/// </summary>
	public void UpdateAnimation(string name, float speed = 1f)
	{
		if (name.Contains("@"))
		{
			int slashCharacterIndex = name.IndexOf("@") + 1;
			name = name.Substring(slashCharacterIndex, name.Length - slashCharacterIndex);
		}

		m_TempAnimationClip = animation.GetClip(name);

		if (null == m_TempAnimationClip)
		{
			return;
		}

		AnimationEx.PlayOrUpdate(animation[name], speed);
	}

	#endregion
}
