using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// This is the root of a mission's round data. Rounds are keyed by the integer index that the XML
/// loader assigns under /Rounds. Every nested collection starts as an empty instance rather than
/// null, so a missing XML node leaves an empty dictionary.
/// </summary>
[Serializable]
public class RoundInfo
{			
	/// <summary>
	/// 임무 라운드들.
	/// </summary>
	[XmlOperator.XmlValueSet("/Rounds")]
	public Dictionary<int, Round> rounds = new Dictionary<int, Round>();

	/// <summary>
	/// This releases each round in place but leaves the rounds dictionary itself with all its keys.
	/// Callers that look up a round after Release still find it, only with emptied contents.
	/// Calling it twice is harmless because each step just clears or nulls again.
	/// </summary>
	public void Release()
	{
		foreach(Round round in rounds.Values)
		{
			round.Release();
		}
	}
	/// <summary>
	/// One round holds its map, its spawn limits, the actions run at start, the camera moves and
	/// the end rules. Both maxSpawnCount and keepSpawnCount start at -1 when the XML omits them, so
	/// readers must treat -1 as a value distinct from any real count.
	/// </summary>
	[Serializable]
	public class Round
	{
		/// <summary>
		/// 맵 정보.
		/// </summary>
		[XmlOperator.XmlValueSet("/MapInfo")]
		public MapInfo mapInfo = new MapInfo();
		/// <summary>
		/// 최대 소환 횟수.
		/// </summary>
		[XmlOperator.XmlAppendedValue("/MaxSpawnCount")]
		public int maxSpawnCount = -1;
		/// <summary>
		/// 유지 소환 횟수, 소환된 인원수가 해당 변수로 설정된 수량 이하일때 소환 시작함.
		/// </summary>
		[XmlOperator.XmlAppendedValue("/KeepSpawnCount")]
		public int keepSpawnCount = -1;
		/// <summary>
		/// 스타트 액션.
		/// </summary>
		[XmlOperator.XmlValueSet("/StartAction")]
		public Dictionary<int, RoundActionInfo> startActions = new Dictionary<int, RoundActionInfo>();

		/// <summary>
		/// 카메라 러프 인포.
		/// </summary>
		[XmlOperator.XmlValueSet("/CameraLerpInfo")]
		public Dictionary<int, CameraLerpInfo> cameraLerpInfo = new Dictionary<int, CameraLerpInfo>();
		/// <summary>
		/// 라운드 종료/클리어 정보.
		/// </summary>
		[XmlOperator.XmlValueSet("/RoundEndInfos")]
		public Dictionary<int, RoundEndInfo> roundEndInfos = new Dictionary<int, RoundEndInfo>();

		public void Release()
		{
			// The clears and the null assignment below run once per end info and only when there
			// is at least one. If roundEndInfos is empty, startActions, cameraLerpInfo and mapInfo
			// keep their loaded data after Release. Repeating the clears on later passes does
			// nothing more.
			foreach(RoundEndInfo roundInfo in roundEndInfos.Values)
			{
				// Each end info empties its own condition and action dictionaries. The end info
				// objects themselves stay in roundEndInfos, so the keys remain while their
				// contents are gone.
				roundInfo.Release();
				cameraLerpInfo.Clear();
				startActions.Clear();
				// After Release, mapInfo stays null whenever any end info existed. Code that reads
				// mapInfo.mapInfoName or patternName after that point throws
				// NullReferenceException. Such code has to check for null or run before Release.
				mapInfo = null;
			}
		}
		/// <summary>
		/// Both names default to an empty string rather than null.
		/// </summary>
		[Serializable]
		public class MapInfo
		{
			/// <summary>
			/// 맵 파일 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/MapInfoName")]
			public string mapInfoName = string.Empty;
			/// <summary>
			/// 패턴 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PatternName")]
			public string patternName = string.Empty;
		}
		/// <summary>
		/// Shared by start and end actions. When the XML omits Duration it stays 0, and
		/// endActionTypes takes the enum's zero value.
		/// </summary>
		[Serializable]
		public class CameraPathInfo
		{
			/// <summary>
			/// 카메라 패스 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/CameraPathName")]
			public string cameraPathName = string.Empty;
			/// <summary>
			/// 이동되는 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Duration")]
			public float duration;
			/// <summary>
			/// 종료 행동 종류.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/EndAction")]
			public CameraPathMoveEndActionTypes endActionTypes;
		}
		/// <summary>
		/// The prefab name defaults to an empty string when the tag is absent.
		/// </summary>
		[Serializable]
		public class GUIInfo
		{
			/// <summary>
			/// gui프리팹 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/GUIPrefabName")]
			public string guiPrefabName = string.Empty;
		}

		/// <summary>
		/// A timed action at round start. Both fadeInTime and fadeOutTime default to 3 and volume
		/// to 1. The nested cameraPathInfo and guiInfo are always created, so they are never null
		/// unless reassigned.
		/// </summary>
		[Serializable]
		public class RoundActionInfo
		{
			/// <summary>
			/// 실행될 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Time")]
			public float time;
			/// <summary>
			/// 라운드 액션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Action")]
			public RoundActionTypes action;
			/// <summary>
			/// 사운드 루프 여부.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Loop")]
			public bool loop;
			/// <summary>
			/// 사운드 지속시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Duration")]
			public float duration;
			/// <summary>
			/// BGM 여부.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/IsBGM")]
			public bool isBGM;
			/// <summary>
			/// Delay시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Delay")]
			public float delay;
			/// <summary>
			/// 라운드 값.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Round")]
			public int round;
			/// <summary>
			/// 카메라 패스 정보.
			/// </summary>
			[XmlOperator.XmlValueSet("/CameraPathInfo")]
			public CameraPathInfo cameraPathInfo = new CameraPathInfo();
			/// <summary>
			/// 대사 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SpeakType")]
			public SpeakTypes speakType;
			/// <summary>
			/// 스카이박스 체인지타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SkyBoxChangeTypes")]
			public SkyBoxChangeTypes skyBoxChangeTypes;
			/// <summary>
			/// GUI관련 정보.
			/// </summary>
			[XmlOperator.XmlValueSet("/GUIInfo")]
			public GUIInfo guiInfo = new GUIInfo();

			/// <summary>
			/// 소리 파일.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Source")]
			public string source = string.Empty;
			/// <summary>
			/// 소리 볼륨.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Volume")]
			public float volume = 1f;
			/// <summary>
			/// 사운드 사이클.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Cycle")]
			public int cycle;
			/// <summary>
			/// 남캐릭 대사 로컬라이제이션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/ManSpeakLocale")]
			public string manSpeakLocale = string.Empty;
			/// <summary>
			/// 여캐릭 대사 로컬라이제이션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/WomanSpeakLocale")]
			public string womanSpeakLocale = String.Empty;
			/// <summary>
			/// 텍스쳐 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/TextureName")]
			public string textureName = string.Empty;
			/// <summary>
			/// 다음 텍스쳐 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextTextureName")]
			public string nextTextureName = string.Empty;

			/// <summary>
			/// 화면 페이드인 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/FadeInTime")]
			public float fadeInTime = 3f;
			/// <summary>
			/// 화면 페이드 아웃 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/FadeOutTime")]
			public float fadeOutTime = 3f;
		}

		/// <summary>
		/// Both lerp times default to 0 when absent, so an entry without them applies the preset
		/// with no delay and no move time.
		/// </summary>
		[Serializable]
		public class CameraLerpInfo
		{
			/// <summary>
			/// 카메라 근접 딜레이 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/LerpDelayTime")]
			public float lerpDelayTime = 0.0f;

			/// <summary>
			/// 카메라 근접 이동 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/LerpMoveTime")]
			public float lerpMoveTime = 0.0f;

			/// <summary>
			/// 프리셋 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PresetName")]
			public string presetName = string.Empty;
		}
		/// <summary>
		/// Fields not present in the XML keep these initial values. In particular, disappearCount
		/// is 1, isDisplayTime is true, displayRoundTimeType is Back and invert is false. An empty
		/// condition entry therefore still shows the remaining time.
		/// </summary>
		[Serializable]
		public class RoundEndConditionInfo
		{
			/// <summary>
			/// AreaName.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/AreaName")]
			public string areaName = string.Empty;
			/// <summary>
			/// 해당 시간 동안.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Time")]
			public float time;
			/// <summary>
			/// 비교 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Compare")]
			public CompareTypes compare;
			/// <summary>
			/// 캐릭터 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/CharacterType")]
			public CharacterTypes characterType;
			/// <summary>
			/// 몹 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NPCType")]
			public NPCTypes npcType;
			/// <summary>
			/// 팀 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/TeamType")]
			public TeamTypes teamType;
			/// <summary>
			/// 개체 수.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Unit")]
			public int unit;
			/// <summary>
			/// 설정된 근접 오브젝트 수 만큼 감소.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/DisappearCount")]
			public int disappearCount = 1;
			/// <summary>
			/// 프리팹 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PrefabName")]
			public string prefabName = string.Empty;
			/// <summary>
			/// 이펙트 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/EffectName")]
			public string effectName = string.Empty;
			/// <summary>
			/// 종료 조건 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Condition")]
			public RoundEndTypes conditionType;

			/// <summary>
			/// 라운드 남은 시간 표시 유무.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/IsDisplayTime")]
			public bool isDisplayTime = true;
			/// <summary>
			/// 라운드 남은 시간 표시 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/DisplayRoundTime")]
			public DisplayRoundTimeTypes displayRoundTimeType = DisplayRoundTimeTypes.Back;
			
			/// <summary>
			/// 반전.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Invert")]
			public bool invert = false;
		}

		/// <summary>
		/// Defaults matter here when the XML leaves a field out. spawnCount is 1, specialRoundIndex
		/// is -1, legionSlot is None, volumes are 1, fadeInTime is 3, stayTime is 1.5 and
		/// fadeOutTime is 1. With those values a fade takes 3 + 1.5 + 1 = 5.5 seconds in all. Note
		/// that count is stored as a float, not an int.
		/// </summary>
		[Serializable]
		public class RoundEndActionInfo
		{
			/// <summary>
			/// 라운드 액션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Action")]
			public RoundActionTypes action;
			/// <summary>
			/// 다음 라운드를 진행함.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextDuration")]
			public float nextDuration;
			/// <summary>
			/// Delay시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Delay")]
			public float delay;
			/// <summary>
			/// 다음 라운드 진행 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextRoundPlayType")]
			public NextRoundPlayTypes playType;
			/// <summary>
			/// 페이드 타임
			/// </summary>
			[XmlOperator.XmlAppendedValue("/FadeTime")]
			public float fadeTime;
			/// <summary>
			/// 체력 회복 수치.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/HealValue")]
			public int healValue;
			/// <summary>
			/// 사운드 재생 루프 여부.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Loop")]
			public bool loop;
			/// <summary>
			/// 사운드 지속 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Duration")]
			public float duration;
			/// <summary>
			/// BGM 여부.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/IsBGM")]
			public bool isBGM;

			/// <summary>
			/// Camera approach delay time, read from the same XML tag name as in CameraLerpInfo.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/LerpDelayTime")]
			public float lerpDelayTime = 0.0f;

			/// <summary>
			/// 카메라 근접 이동 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/LerpMoveTime")]
			public float lerpMoveTime = 0.0f;

			/// <summary>
			/// 타겟 가능 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/TargetAbleType")]
			public TargetAbleTypes targetAbleTypes;
			/// <summary>
			/// 시간.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Time")]
			public float time;
			/// <summary>
			/// 카운트.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Count")]
			public float count;
			/// <summary>
			/// 대사 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SpeakType")]
			public SpeakTypes speakType;
			/// <summary>
			/// 스카이박스 체인지 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SkyBoxChangeTypes")]
			public SkyBoxChangeTypes skyBoxChangeTypes;
			/// <summary>
			/// 승리 여부.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/IsWin")]
			public bool isWin;

			/// <summary>
			/// 저항군 슬롯 타입.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/LegionSlot")]
			public LegionSlot legionSlot = LegionSlot.None;
			/// <summary>
			/// 다음 사운드 파일.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextSource")]
			public string nextSource = String.Empty;
			/// <summary>
			/// 다음 사운드 볼륨.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextVolume")]
			public float nextVolume = 1f;
			/// <summary>
			/// 스폰 횟수. 
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SpawnCount")]
			public int spawnCount = 1;
			/// <summary>
			/// 특별 라운드.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SpecialRoundIndex")]
			public int specialRoundIndex = -1;
			/// <summary>
			/// 패턴 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PatternName")]
			public string patternName = String.Empty;
			/// <summary>
			/// 생성 위치.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/SpawnPoint")]
			public String spawnPoint = String.Empty;
			/// <summary>
			/// 텍스쳐 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/TextureName")]
			public string textureName = string.Empty;
			/// <summary>
			/// 다음 텍스쳐 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/NextTextureName")]
			public string nextTextureName = string.Empty;
			/// <summary>
			/// 데칼 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/DecalName")]
			public string decalName = string.Empty;
			/// <summary>
			/// 이펙트 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/EffectName")]
			public string effectName = string.Empty;
			/// <summary>
			/// 관문 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PortalName")]
			public string portalName = string.Empty;
			/// <summary>
			/// 오브젝트 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/ObjectName")]
			public string objectName = string.Empty;
			/// <summary>
			/// 카메라 패스 정보.
			/// </summary>
			[XmlOperator.XmlValueSet("/CameraPathInfo")]
			public CameraPathInfo cameraPathInfo = new CameraPathInfo();

			/// <summary>
			/// GUI관련 정보.
			/// </summary>
			[XmlOperator.XmlValueSet("/GUIInfo")]
			public GUIInfo guiInfo = new GUIInfo();
			/// <summary>
			/// 프리셋 이름.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/PresetName")]
			public string presetName = string.Empty;
			/// <summary>
			/// 사운드 파일.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Source")]
			public string source = String.Empty;
			/// <summary>
			/// 사운드 볼륨.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Volume")]
			public float volume = 1f;
			/// <summary>
			/// 남캐릭 대사 로컬라이제이션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/ManSpeakLocale")]
			public string manSpeakLocale = string.Empty;
			/// <summary>
			/// 여 대사 로컬라이제이션.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/WomanSpeakLocale")]
			public string womanSpeakLocale = string.Empty;

			/// <summary>
			/// 화면 페이드인 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/FadeInTime")]
			public float fadeInTime = 3f;
			/// <summary>
			/// 화면 유지 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/StayTime")]
			public float stayTime = 1.5f;
			/// <summary>
			/// 화면 페이드 아웃 타임.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/FadeOutTime")]
			public float fadeOutTime = 1f;

			/// <summary>
			/// 스카이박스 변경 사이클.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Cycle")]
			public int cycle;
		}

		/// <summary>
		/// This groups the conditions that end a round with the actions that follow. The two
		/// dictionaries are keyed separately, so a condition key and an action key with the same
		/// number are not paired by this class.
		/// </summary>
		[Serializable]
		public class RoundEndInfo
		{
			/// <summary>
			/// 종료 조건들.
			/// </summary>
			[XmlOperator.XmlValueSet("/EndConditions")]
			public Dictionary<int, RoundEndConditionInfo> endConditions = new Dictionary<int, RoundEndConditionInfo>();
			/// <summary>
			/// 종료 행동들.
			/// </summary>
			[XmlOperator.XmlValueSet("/EndActions")]
			public Dictionary<int, RoundEndActionInfo> endActions = new Dictionary<int, RoundEndActionInfo>();

			public void Release()
			{
				// Clearing keeps the dictionary instances, so later code can still enumerate them
				// without a null check and simply sees zero entries.
				endActions.Clear();
				endConditions.Clear();
			}
		}
	}
}
