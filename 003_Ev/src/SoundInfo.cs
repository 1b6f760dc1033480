using System;
using System.Collections.Generic;
using UnityEngine;
using static XmlOperator;

/// <summary>
/// Sound table read from XML, keyed by the integer id of each /Sounds entry.
/// </summary>
[Serializable]
public class SoundInfo
{
	[XmlValueSet("/Sounds")]
	public Dictionary<int, Sound> sounds = new Dictionary<int, Sound>();

	/// <summary>
	/// Per-entry defaults apply when the XML omits a field: maxDistance 1000, volume 1, no loop, no
	/// delay, duration 0.
	/// </summary>
	[Serializable]
	public class Sound
	{
		/// <summary>
		/// 사운드 소스(프리팹이름)
		/// </summary>
		[XmlAppendedValue("/Source")]
		public string							source = string.Empty;

		/// <summary>
		/// 사운드 최대 거리.(볼륨)
		/// </summary>
		[XmlAppendedValue("/MaxDistance")]
		public float							maxDistance = 1000f;

		/// <summary>
		/// 사운드 크기.(볼륨)
		/// </summary>
		[XmlAppendedValue("/Volume")]
		public float							volume = 1f;

		/// <summary>
		/// loop
		/// </summary>
		[XmlAppendedValue("/Loop")]
		public bool								loop;

		/// <summary>
		/// delay.
		/// 재생 딜레이.
		/// </summary>
		[XmlAppendedValue("/Delay")]
		public float							delay;

		/// <summary>
		/// duration.
		/// 재생 시간
		/// </summary>
		[XmlAppendedValue("/Duration")]
		public float							duration;
	}
}

/// <summary>
/// One play request. A source of "" plays nothing. A duration of 0 plays until the clip length ends
/// or, with loop, until stopped.
/// </summary>
[Serializable]
public class PlaySoundInfo
{
	/// <summary>
	/// When true and requestAction is set, playback stops when that action ends or is cancelled.
	/// </summary>
	public bool								sync;

	/// <summary>
	///  loop
	/// </summary>
	public bool								loop;

	/// <summary>
	/// 사운드 소스(프리팹이름)
	/// </summary>
	public string							source = string.Empty;

	/// <summary>
	/// 위치
	/// </summary>
	public Vector3							position = Vector3.zero;
	
	/// <summary>
	/// 사운드 최대 거리.(볼륨)
	/// </summary>
	public float							maxDistance = 1000f;
	
	/// <summary>
	/// 사운드 크기.(볼륨)
	/// </summary>
	public float							volume = 1f;
	
	/// <summary>
	/// delay.
	/// 재생 딜레이.
	/// </summary>
	public float							delay;
	
	/// <summary>
	/// duration.
	/// 재생 시간
	/// </summary>
	public float							duration;

	/// <summary>
	/// requestAction.
	/// 실행 액션.
	/// </summary>
	public FSMStateAction					requestAction = null;

	/// <summary>
	/// isBGM.
	/// 배경 테마 음악.
	/// </summary>
	public bool								isBGM = false;

	/// <summary>
	/// Fade times in seconds. Only values above 0 start a fade.
	/// </summary>
	public float							fadeInTime = 0.0f;
	public float							fadeOutTime = 0.0f;
}
