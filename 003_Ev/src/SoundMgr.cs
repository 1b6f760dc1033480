/*
 * Singleton manager that plays sounds from per-sound asset bundles. Play starts the PlaySound
 * coroutine, which loads a bundle once into a template Sound under LoadList and caches it in
 * m_Sounds. It then instantiates a copy under PlayList, tracks it in m_PlayingList, and destroys
 * it after its duration, its clip length or its stopSound flag. BGM copies pass through
 * m_CurrentBGM: a new BGM stops the old one and waits for the slot to clear. Mute flags stop or
 * pause effects and pause BGM.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;
using System.Xml.Linq;

using static XmlOperator;
using Ev;

public class SoundMgr : MonoBehaviour {

	public bool			DebugMessage = false;
	public bool			completeLoad = false;

	SoundInfo			m_SoundInfo  = new SoundInfo();

	/// <summary>
	/// Templates keyed by source name. Each is a Sound under LoadList that playing copies are
	/// instantiated from.
	/// </summary>
	Dictionary<string, Sound> m_Sounds = new Dictionary<string, Sound>();

	/// <summary>
	/// Copies created by PlaySound that have not finished yet; the pause, stop and resume loops act
	/// on these.
	/// </summary>
	List<Sound>					m_PlayingList		= new List<Sound>();
	List<string>				m_RequestLoadList	= new List<string>();
	GameObject			m_PlayList		= null;
	GameObject			m_LoadList		= null;
	[SerializeField]
	GameObject			m_CurrentBGM	= null;

	public AudioClip[]	m_AudioClips;

	static private SoundMgr m_SoundMgr = null;
	static public SoundMgr instance
	{
		get
		{
			return m_SoundMgr;
		}
	}

	/// <summary>
	/// Only the first instance registers as the singleton and survives scene loads, but every Awake
	/// builds its own PlayList and LoadList children.
	/// </summary>
	void Awake()
	{
		if (null == m_SoundMgr)
		{
			DontDestroyOnLoad(this.gameObject);

			m_SoundMgr = this; 
		}


		m_PlayList = new GameObject("PlayList");
		if (null == m_PlayList)
		{
			DebugFileLogger.LogError("null == m_PlayList");
			return ;
		}

		// 현재 사용 중인 효과음들만 이 오브젝트 아래에 등록된다(PlayList 부모 의존성).
		m_PlayList.transform.parent = this.transform;

		m_LoadList = new GameObject("LoadList");
		if (null == m_LoadList)
		{
			DebugFileLogger.LogError("null == m_LoadList");
			return ;
		}
		
		m_LoadList.transform.parent = this.transform;

		// A flag is set only when the matching option is OFF.
		m_MuteBGMSound = ( GameMain.instance.currentSettingOptions.bgmOnOff == BGMOnOff.off? true : false );
		m_MuteEffectSound = ( GameMain.instance.currentSettingOptions.effectSoundOnOff == EffectSoundOnOff.off? true : false );
	}

	void OnApplicationQuit()
	{
		m_SoundMgr = null;

		// Destroys every cached template. DetachChildren then unparents PlayList and LoadList
		// before PlayList is destroyed.
		if (null != m_Sounds)
		{
			foreach (KeyValuePair<string, Sound> kvp in m_Sounds)
			{
				DestroyImmediate(kvp.Value.gameObject);
			}

			m_Sounds.Clear();
			m_Sounds = null;
		}

		m_SoundInfo = null;
		transform.DetachChildren();


		if (null != m_PlayList)
		{
			DestroyImmediate(m_PlayList);
			m_PlayList = null;
		}
	}

	/// <summary>
	/// Gets the current BG.
	/// </summary>
	/// <value>
	/// The current BGM.
	/// </value>
	public GameObject currentBGM
	{
		get { return m_CurrentBGM; }
		// Setting null while a BGM is current unloads bundle snd_ plus its name, removes the
		// template with that key and destroys it under LoadList, so the next play of that BGM
		// loads it again. For example, a current BGM named Title unloads snd_Title. Non-null
		// values are simply stored.
		set {
			if (null == value && null != m_CurrentBGM)
			{
				AssetBundleMgr.instance.UnLoad("snd_" + m_CurrentBGM.name);

				if(m_CurrentBGM != null && m_LoadList != null )
				{
					Transform sound = m_LoadList.transform.FindChild( m_CurrentBGM.name);

					m_Sounds.Remove(m_CurrentBGM.name);



					if(sound != null)
					{
						Sound destroySound = sound.GetComponent<Sound>();

						if(destroySound != null)
						{
							DestroyImmediate(destroySound.gameObject);
							destroySound = null;
						}
					}
				}
			}

			m_CurrentBGM = value;
		}
	}
	
	bool m_MuteBGMSound = false;
	bool m_MuteEffectSound = false;


	/// <summary>
	/// Gets or sets a value indicating whether this <see cref="SoundMgr"/> mute.
	/// </summary>
	/// <value>
	/// <c>true</c> if mute; otherwise, <c>false</c>.
	/// </value>
	public bool mute
	{
		get { return m_MuteBGMSound && m_MuteEffectSound; }
		set 
		{
			m_MuteBGMSound = value;
			m_MuteEffectSound = value;

			// Both flags equal value here. Muting stops effect sources instead of pausing them
			// while it pauses the BGM, and unmuting calls Play on both again.
			if (m_MuteEffectSound)
			{
				StopSound();
				PauseBGM();
			}
			else
			{
				ResumBGM();
				ResumeSound();
			}
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether this <see cref="SoundMgr"/> mute BGM.
	/// </summary>
	public bool muteBGM
	{
		get { return m_MuteBGMSound; }
		set
		{
			// Returning early on an unchanged value keeps repeated sets from pausing or resuming
			// the BGM a second time.
			if (m_MuteBGMSound == value)
			{
				return;
			}

			m_MuteBGMSound = value;

			if (m_MuteBGMSound)
			{
				PauseBGM();
			}
			else
			{
				ResumBGM();
			}
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether this <see cref="SoundMgr"/> mute effect.
	/// </summary>
	public bool muteEffect
	{
		get { return m_MuteEffectSound; }
		set
		{
			if (m_MuteEffectSound == value)
			{
				return;
			}

			m_MuteEffectSound = value;

			if (m_MuteEffectSound)
			{
				StopSound();
			}
			else
			{
				ResumeSound();
			}
		}
	}

	/// <summary>
	/// Loads the XML.
	/// </summary>
	IEnumerator LoadXML()
	{

		// Polls each frame until AssetBundleMgr exists and has finished its own load, then waits
		// for the Sound TextAsset in bundle XML before parsing it into m_SoundInfo.
		while(true)
		{
			if (null == AssetBundleMgr.instance)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}
		while(true)
		{
			if(AssetBundleMgr.instance.completeLoad == false)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}

		yield return new WaitForLoadAssetBundle("XML", "Sound", typeof(TextAsset));
		
		if (true == DebugMessage)
		{
			XmlLoader.DebugMessage = true;
		}

		XmlLoader xmlLoader = new XmlLoader();
		xmlLoader.Load( m_SoundInfo, new XmlValueSet(string.Empty) { xmlType = "Sound" } );

		if (null == m_SoundInfo)
		{
			DebugFileLogger.LogError("null == m_SoundInfo");
			yield return "break";
		}

		if (DebugMessage)
		{
			m_SoundInfo.sounds.Each(x => { DebugFileLogger.Log(x.Key + " " + x.Value.source); });
		}

		if (DebugMessage)
		{
			DebugFileLogger.Log("SoundMgr Load OK");
			XmlLoader.DebugMessage = false;
		}

		completeLoad = true;
	}
	/// <summary>
	/// Release
	/// 모든 프리팹이 삭제되므로 주의.
	/// </summary>
	public void Release()
	{
		// Unloads and destroys every cached template. It then stops this object's CoroutineEx
		// coroutines, which include the PlaySound ones started by Play, before destroying the
		// playing copies and clearing the pending loads.
		if (null != m_Sounds)
		{
			foreach (KeyValuePair<string, Sound> kvp in m_Sounds)
			{
				AssetBundleMgr.instance.UnLoad("snd_" + kvp.Value.gameObject.name);
				DestroyImmediate(kvp.Value.gameObject);
			}
			

			m_Sounds.Clear();
		}

		CoroutineEx.StopAllCoroutineEx(this);

		if (null != m_PlayingList)
		{
			m_PlayingList.Each(x => { if (null != x) { DestroyImmediate(x.gameObject); } });
			m_PlayingList.Clear();
		}
		
		if (null != m_RequestLoadList)
		{
			m_RequestLoadList.Clear();
		}
	}

	/// <summary>
	/// Deletes the restored.
	/// </summary>
	public void DeleteRestored()
	{
		// Keeps only templates whose source name matches a playing copy. For example, with
		// templates Hit and Title and only Title playing, Hit is removed and snd_Hit is unloaded.
		// ToList builds the list before m_Sounds is changed inside the loop.
		List<Sound> removeList = m_Sounds.Where(x => false == m_PlayingList.Any(p => p.gameObject.name == x.Key)).Select(x => x.Value).ToList();
		
		removeList.Each(x => {
			m_Sounds.Remove(x.gameObject.name);
			AssetBundleMgr.instance.UnLoad( string.Format( "snd_{0}", x.gameObject.name) );

			DestroyImmediate(x.gameObject);
		});
		
	}

	/// <summary>
	/// Pauses the sound.
	/// 사운드 재생 정지.
	/// </summary>
	public void PauseSound()
	{
		// BGM entries are skipped here and in StopSound and ResumeSound; the BGM is handled
		// through m_CurrentBGM by PauseBGM and ResumBGM.
		m_PlayingList.Each
		(
			x =>
			{
				if (null != x && null != x.playSoundInfo && false == x.playSoundInfo.isBGM)
				{
					if (null != x.audioSource)
					{
						x.audioSource.Pause();
					}
				}
			}
		);
	}

	/// <summary>
	/// Stops the sound.
	/// </summary>
	public void StopSound()
	{
		m_PlayingList.Each
        (
            x =>
            {
                if (null != x && null != x.playSoundInfo && !x.playSoundInfo.isBGM)
                {
                    if (null != x.audioSource)
                    {
                        x.audioSource.Stop();
                    }
                }
            }
        );
	}

	/// <summary>
	/// Recovers the paused sound.
	/// </summary>
	public void ResumeSound()
	{
		m_PlayingList.Each
		(
			x =>
			{
				if (null != x && null != x.playSoundInfo && false == x.playSoundInfo.isBGM)
				{
					if (null != x.audioSource)
					{
						x.audioSource.Play();
					}
				}
			}
		);
	}


	/// <summary>
	/// Play the specified sound.
	/// </summary>
	/// <param name='playSoundInfo'>
	/// The sound to play.
	/// </param>
	public void Play(PlaySoundInfo playSoundInfo)
	{
		if (null == playSoundInfo)
		{
			DebugFileLogger.LogError("null == playSoundInfo");
			return ;
		}
		if (null == playSoundInfo.source)
		{
			DebugFileLogger.LogError("playSoundInfo.source == null");
			return ;
		}

		// An empty source means silence and returns quietly, while null logs an error. Muted
		// effects are dropped below, but a BGM goes through even when BGM is muted, because
		// PlaySound waits for unmuting.
		if (playSoundInfo.source.Length == 0)
		{
			// 무음.
			return ;
		}

		if (false == playSoundInfo.isBGM && m_MuteEffectSound)
		{
			// 효과음이 허용되지 않음.
			return ;
		}

		CoroutineEx.StartCoroutineEx(this, "PlaySound", new object[]{ playSoundInfo }, null, null);
	}

	public bool IsPlaying(string soundName)
	{
		return null != m_PlayList && null != m_PlayList.transform.FindDescendantsByName(soundName);
	}

	IEnumerator PlaySound(PlaySoundInfo playSoundInfo)
	{
		if (null == playSoundInfo)
		{
			DebugFileLogger.LogError("null == playSoundInfo");
			yield return "break";
		}
		if (playSoundInfo.source.Length == 0)
		{
			DebugFileLogger.LogError("0 == playSoundInfo.source.Length");
			yield return "break";
		}

		// 이전에 로드 요청 리스트에 소스가 추가가 되었다면 말이다.
		if (true == m_RequestLoadList.Contains(playSoundInfo.source))
		{
			// 요청 리스트에 없어질 때까지 수비한다.
			yield return new WaitForCondition(() => false == m_RequestLoadList.Contains(playSoundInfo.source));
		}

		// 사운드 소스를 로드한다.
		if (false == m_Sounds.ContainsKey(playSoundInfo.source))
		{
			// Claiming the source in m_RequestLoadList makes later requests for the same source
			// wait above until this load has cached the template.
			if (false == m_RequestLoadList.Contains(playSoundInfo.source))
			{
				m_RequestLoadList.Add(playSoundInfo.source);
			}

			while(true)
			{
				if (null == AssetBundleMgr.instance)
				{
					yield return null;
				}
				else
				{
					break;
				}
			}
			while(true)
			{
				if(AssetBundleMgr.instance.completeLoad == false)
				{
					yield return null;
				}
				else
				{
					break;
				}
			}

			if (null == m_LoadList)
			{
				DebugFileLogger.LogError("null == m_LoadList");
				yield break;
			}


			// The bundle file is the PathMgr asset-bundle path plus snd_, the source and .unity3d;
			// for source Hit that is snd_Hit.unity3d, holding an asset also named Hit.
			string	fileName = PathMgr.instance.GetAssetBundlePath(false) + "snd_" + playSoundInfo.source + ".unity3d";

			if(File.Exists(fileName) == false)
			{
				yield return "break";
			}

			yield return new WaitForLoadAssetBundle("snd_" + playSoundInfo.source, playSoundInfo.source, typeof(AudioClip));

			UnityEngine.Object soundClipObject = AssetBundleMgr.instance.GetAsset("snd_" + playSoundInfo.source, playSoundInfo.source, typeof(UnityEngine.AudioClip));

			if (null == soundClipObject)
			{
				DebugFileLogger.LogError( string.Format( "Not Found Sound Source {0}", playSoundInfo.source) );
				yield break;
			}
			
			AudioClip newAudioClip = soundClipObject as AudioClip;
			
			// The template is named after its source and parented under LoadList. It is only
			// copied, never played, and the currentBGM setter finds it by this name.
			GameObject newSoundObject = new GameObject(playSoundInfo.source);
			newSoundObject.transform.parent = m_LoadList.transform;
			
			if (DebugMessage)
			{
				newSoundObject.hideFlags = HideFlags.HideInHierarchy;
			}

			Sound soundValue = newSoundObject.AddComponent<Sound>();
			if (null == soundValue)
			{
				DebugFileLogger.LogError("null == soundValue");
				yield break;
			}

			soundValue.Initialize(newAudioClip, playSoundInfo);

			if (false == m_Sounds.ContainsKey(playSoundInfo.source))
			{
				m_Sounds.Add(playSoundInfo.source, soundValue);
			}
			
			// 요청 저장 리스트에서 현재 요청 문자열을 지운다.
			if (true == m_RequestLoadList.Contains(playSoundInfo.source))
			{
				m_RequestLoadList.Remove(playSoundInfo.source);
			}
		}


		// 저장된 소스로부터 사운드를 만든다.
		if (null == m_PlayList)
		{
			DebugFileLogger.LogError("null == m_PlayList");
			yield return "break";
		}

		Sound soundSource = m_Sounds[playSoundInfo.source];
		if (null == soundSource)
		{
			DebugFileLogger.LogError("null == soundSource");
			yield return "break";
		}

		GameObject newSound = Instantiate(soundSource.gameObject, playSoundInfo.position, Quaternion.identity) as GameObject;
		// Instantiate appends (Clone) to the name, so the name is reset to the source. IsPlaying,
		// Stop(string), DeleteRestored and the currentBGM name checks all rely on this name.
		newSound.name = playSoundInfo.source;
		newSound.transform.parent = m_PlayList.transform;

		Sound soundComponent = newSound.GetComponent<Sound>();
		if (null == soundComponent)
		{
			DebugFileLogger.LogError("null == soundComponent");
			yield return "break";
		}
		m_PlayingList.Add(soundComponent);

		soundComponent.audioSource.loop  = playSoundInfo.loop;
		soundComponent.audioSource.maxDistance = playSoundInfo.maxDistance;
		soundComponent.audioSource.volume = playSoundInfo.volume;
		soundComponent.audioSource.playOnAwake = false;
		soundComponent.audioSource.panLevel = 0;

		// Delay 값이 0(=float.Epsilon)보다 클 경우만 수비.
		if (float.Epsilon < playSoundInfo.delay)
		{
			yield return new WaitForSeccond(playSoundInfo.delay);
		}

		// BGM일 경우 이전 이이 대기.
		if (playSoundInfo.isBGM && null != m_CurrentBGM)
		{
			// When the previous BGM has the same source, the new copy is discarded and the current
			// theme keeps playing. Otherwise prevBGM.Stop sets currentBGM to null, after its
			// fade-out if it has one, and this waits for that.
			Sound prevBGM = m_CurrentBGM.GetComponent<Sound>();
			if (null != prevBGM)
			{
				// 앞 사운드와 테마가 같으면 
				if (prevBGM.playSoundInfo.source == playSoundInfo.source)
				{
					// 사운드를 리스트에서 지우고.
					if (true == m_PlayingList.Contains(soundComponent))
					{
						m_PlayingList.Remove(soundComponent);
					}
					
					// Sound 오브젝트를 지운 뒤.
					DestroyImmediate(newSound);
					
					//루틴 탈출.
					yield return "break";
				}

				prevBGM.Stop();
				yield return new WaitForCondition(() => { return null == m_CurrentBGM; } );
			}
			else
			{
				DebugFileLogger.LogError("null == m_CurrentBGM");
				m_CurrentBGM = null;
			}
		}

		// BGM일 경우 바로 현재로 바꾼다.
		if (playSoundInfo.isBGM)
		{
			// Assigning the field directly claims the slot without running the setter's unload.
			// While BGM is muted this copy stays silent, and if another BGM took the slot during
			// the wait, this copy is dropped.
			m_CurrentBGM = newSound;

			if (true == m_MuteBGMSound)
			{
				yield return new WaitForCondition(() => { return false == m_MuteBGMSound; });
				// Mute BGM에서 돌아왔을 때 현재 BGM이 아닐경우 중단.
				if (m_CurrentBGM != newSound)
				{
					soundComponent.audioSource.Stop();

					newSound.transform.parent = null;
					DestroyImmediate(newSound);
					yield return "break";
				}
			}
		}

		// After Play, a nonzero duration overrides loop: the copy plays for that many seconds and
		// is then removed and destroyed. For example, duration 2 on a looping 5 second clip ends
		// after 2 seconds.
		soundComponent.Play();
		
		// 사운드 시간 지정 여부.
		// 만약 시간이 있다면 해당 시간 만큼 플레이 후 재생을 중지 한다.
		if (0.0f != playSoundInfo.duration)
		{
			// 해당시간 만큼 대기.
			yield return new WaitForSeccond(playSoundInfo.duration);

			// 해당 시간 만큼 사운드를 플레이 후
			if (true == m_PlayingList.Contains(soundComponent))
			{
				m_PlayingList.Remove(soundComponent);
			}

			soundComponent.audioSource.Stop();
			DestroyImmediate(newSound);
			yield return "break";
		}

		if (playSoundInfo.loop)
		{
			// 루프.
			// Exception: NullReferenceException --> soundComponent 가 null값인 경우 발생.
			yield return new WaitForCondition(() => soundComponent.stopSound );
		}
		else
		{
			if(soundComponent == null)
			{
				DebugFileLogger.LogError("soundComponent == null");
				yield return "break";
			}

			if(soundComponent.audioClip == null)
			{
				DebugFileLogger.LogError("soundComponent.audioClip == null");
				yield return "break";
			}

			// A non-looping copy is kept for its clip length, counted after any delay. A looping
			// copy instead waits above for stopSound, which is set by Sound.Stop, Stop(string) or
			// OnSync.
			yield return new WaitForSeccond(soundComponent.audioClip.length);
		}

		// Removing the copy from m_PlayingList before destroying it keeps the mute loops away from
		// the destroyed copy.
		if (true == m_PlayingList.Contains(soundComponent))
		{
			m_PlayingList.Remove(soundComponent);
		}
		
		soundComponent.audioSource.Stop();

		newSound.transform.parent = null;

		DestroyImmediate(newSound);
	}

	/// <summary>
	/// Stop the specified soundName.
	/// </summary>
	/// <param name='soundName'>
	/// Sound name.
	/// </param>
	public void Stop(string soundName)
	{
		if (null == m_PlayList)
		{
			DebugFileLogger.LogError("null == m_PlayList");
			return ;
		}
		
		Transform sound = m_PlayList.transform.FindDescendantsByName(soundName);
		if (null == sound)
		{
			return ;
		}

		Sound soundComponent = sound.GetComponent<Sound>();
		if (null == soundComponent)
		{
			DebugFileLogger.LogError("null == sound");
			return ;
		}

		// Setting stopSound right after Sound.Stop releases a looping PlaySound at once, even when
		// Stop started a fade-out that would set the flag later.
		soundComponent.Stop();

		soundComponent.stopSound = true;
	}

	public void PauseBGM()
	{
		if (null == m_CurrentBGM)
		{
			// 현재 실행중인 BGM이 아예 없으므로 조기 리턴.
			DebugFileLogger.LogError("null == m_CurrentBGM");
			return ;
		}
		
		Sound sound = m_CurrentBGM.GetComponent<Sound>();
		if (null == sound)
		{
			DebugFileLogger.LogError("null == sound");
			return ;
		}
		
		sound.Pause();
	}


	public void ResumBGM()
	{
		if (null == m_CurrentBGM)
		{
			// 현재 실행중인 BGM이 아예 없으므로 조기 리턴.
			return ;
		}
		
		Sound sound = m_CurrentBGM.GetComponent<Sound>();
		if (null == sound)
		{
			DebugFileLogger.LogError("null == sound");
			return ;
		}
		
		sound.Resum();
	}

	/// <summary>
	/// Stops the BG.
	/// </summary>
	public void StopBGM()
	{
		if (null == m_CurrentBGM)
		{
			// 현재 실행중인 BGM이 아예 없으므로 조기 리턴.
			DebugFileLogger.LogError("null == m_CurrentBGM");
			return ;
		}

		Sound sound = m_CurrentBGM.GetComponent<Sound>();
		if (null == sound)
		{
			DebugFileLogger.LogError("null == sound");
			return ;
		}

		// Sound.Stop clears currentBGM through the setter, either at once or after its fade-out,
		// and that unloads the BGM template; the playing copy itself is destroyed by its
		// PlaySound.
		sound.Stop();
	}
}
