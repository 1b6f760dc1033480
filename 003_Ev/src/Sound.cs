/*
 * Wraps one AudioSource for a single sound. SoundMgr calls Initialize on a template object and
 * copies it, then calls Play on the copy and polls stopSound to decide when to tear it down. Play
 * can tie the sound to an FSM action, so that the action ending or being cancelled sets stopSound
 * through OnSync. Play also starts a volume fade-in. Stop either fades out and sets stopSound
 * later, or stops at once; for a BGM both paths release SoundMgr.currentBGM.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

using Ev;

public class Sound : MonoBehaviour {

	/// <summary>
	/// SoundMgr.PlaySound polls this flag while a looping copy plays; once it is true, the manager
	/// stops and destroys this object.
	/// </summary>
	bool m_StopSound = false;

	public bool stopSound { get { return m_StopSound; } set { m_StopSound = value; } }

	[SerializeField]
	PlaySoundInfo m_PlaySoundInfo = null;

	public PlaySoundInfo playSoundInfo { get { return m_PlaySoundInfo; } }

	public AudioSource	audioSource = null;

    public AudioClip audioClip { get { if (null == audioSource) { DebugFileLogger.LogError("null == audioSource"); return null; } return audioSource.clip; } }

    public void Initialize(AudioClip audioClip, PlaySoundInfo soundInfo)
    {
        // Each call adds another AudioSource. SoundMgr calls this once, on the template it has
        // just created, and the instantiated copies carry the configured source with them.
        audioSource = gameObject.AddComponent<AudioSource>();
		if (null == audioSource)
		{
			DebugFileLogger.LogError("null == audioSource");
			return ;
		}

		audioSource.clip = audioClip;
		audioSource.playOnAwake = false;

		if (null == soundInfo)
		{
			DebugFileLogger.LogError("null == soundInfo");
			return ;
		}

		m_PlaySoundInfo = soundInfo;
	}

	void OnDestroy()
	{
		audioSource = null;

		// OnSync nulls requestAction after unsubscribing, so this only unhooks handlers that are
		// still attached when the object is destroyed before its action ended.
		if (null != m_PlaySoundInfo && m_PlaySoundInfo.sync && null != m_PlaySoundInfo.requestAction)
		{
			m_PlaySoundInfo.requestAction.OnCancelActionEvent -= OnSync;
			m_PlaySoundInfo.requestAction.OnEndActionEvent   -= OnSync;
		}
	}

	public void Play()
	{
		if (null == audioSource)
		{
			DebugFileLogger.LogError("null == audioSource");
			return ;
		}

		if (null == m_PlaySoundInfo)
		{
			DebugFileLogger.LogError("null == m_PlaySoundInfo");
			return ;
		}

		if (m_PlaySoundInfo.sync && null != m_PlaySoundInfo.requestAction)
		{
			m_PlaySoundInfo.requestAction.OnCancelActionEvent += OnSync;
			m_PlaySoundInfo.requestAction.OnEndActionEvent   += OnSync;
		}

		audioSource.Play();

		if (0.0f < playSoundInfo.fadeInTime)
		{
			CoroutineEx.StartCoroutineEx(this, "FadingVolume", new object[]{ audioSource, 0, audioSource.volume, playSoundInfo.fadeInTime}, null, null);
		}
	}

	public void Stop()
	{
		if( m_PlaySoundInfo == null )
		{
			DebugFileLogger.LogError("null == playSoundInfo " + gameObject.name);
			return;
		}

		if (null == audioSource)
		{
			DebugFileLogger.LogError("null == audioSource");
			return ;
		}

		// With a fade-out, the AudioSource is not stopped here. The volume falls to 0, and
		// WaitingDestroyed sets stopSound after fadeOutTime, which leaves the stop and destroy to
		// the manager.
		if (0.0f < m_PlaySoundInfo.fadeOutTime)
		{
			CoroutineEx.StartCoroutineEx(this, "FadingVolume", new object[]{ audioSource, audioSource.volume, 0 , m_PlaySoundInfo.fadeOutTime}, null, null);
			CoroutineEx.StartCoroutineEx(this, "WaitingDestroyed", new object[]{ m_PlaySoundInfo.fadeOutTime}, null, null);
		}
		else
		{
			audioSource.Stop();

			// Setting currentBGM to null runs SoundMgr's setter, which unloads this BGM's bundle
			// and template and frees the slot that a waiting PlaySound is watching.
			if (m_PlaySoundInfo.isBGM)
			{
				GameObject currentBGM = SoundMgr.instance.currentBGM;

				if (null != currentBGM && currentBGM.name == m_PlaySoundInfo.source)
				{
					SoundMgr.instance.currentBGM = null;
				}
			}

			stopSound	 = true;
		}
	}
    public void Pause()
    {
        if (m_PlaySoundInfo == null)
        {
            DebugFileLogger.LogError("null == playSoundInfo " + gameObject.name);
            return;
        }

        if (null == audioSource)
        {
            DebugFileLogger.LogError("null == audioSource");
            return;
        }

        audioSource.Pause();
    }
    public void Resum()
    {
        if (m_PlaySoundInfo == null)
        {
            DebugFileLogger.LogError("null == playSoundInfo " + gameObject.name);
            return;
        }

        if (null == audioSource)
        {
            DebugFileLogger.LogError("null == audioSource");
            return;
        }
        audioSource.Play();
    }
    IEnumerator FadingVolume(AudioSource source, float start, float end, float time)
	{
		if (null == source)
		{
			DebugFileLogger.LogError("source == null");
			yield return "break";
		}

		float 	currentVolume 	= start;

		float percent = 0;

		// percent grows by deltaTime/time each frame. For example, time 0.5 at deltaTime 0.1 gives
		// 0.2, 0.4 and so on up to 1.0, so the volume reaches end in about five frames. Mathf.Lerp
		// clamps t, so any overshoot past 1 stays at end.
		while(percent < 1)
		{
			percent += Time.deltaTime / time;
			source.volume = Mathf.Lerp(currentVolume, end, percent);
			yield return null;
		}
	}

	
	IEnumerator	WaitingDestroyed(float time)
	{
		yield return new WaitForSeccond(time);

		if (m_PlaySoundInfo.isBGM)
		{
			GameObject currentBGM = SoundMgr.instance.currentBGM;

			if (null != currentBGM && currentBGM.name == m_PlaySoundInfo.source)
			{
				SoundMgr.instance.currentBGM = null;
			}
		}


		m_StopSound	 = true;
	}

	public void OnSync(Ev.Event e)
	{
		if (null == m_PlaySoundInfo)
		{
			DebugFileLogger.LogError("null == m_PlaySoundInfo");
			return ;
		}

		m_StopSound	 = true;

		m_PlaySoundInfo.requestAction.OnCancelActionEvent -= OnSync;
		m_PlaySoundInfo.requestAction.OnEndActionEvent   -= OnSync;
		m_PlaySoundInfo.requestAction = null;
	}
}
