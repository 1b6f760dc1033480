using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// マップ共通情報。
/// </summary>
[System.SerializableAttribute()]
public class MapPatternInfo
{
	///
	///
	/// public メソッド
	///
	///-------------------------------------------------------------------------

	///----------------------------------------------
	///
	/// Initialize
	///
	///----------------------------------------------
	/// <summary>
	/// 初期化。
	/// </summary>
	public MapPatternInfo()
	{
	}

	///----------------------------------------------
	///
	/// Clear
	///
	///----------------------------------------------
	/// <summary>
	/// クリアします。
	/// </summary>
	public void Clear()
	{
		// Only the point lists are reset here. The id, name and camera target are left as they
		// are.
		startPoints.Clear();
		npcSpawns.Clear();
		effectPoints.Clear();
		events.Clear();
		areas.Clear();
	}

	///
	///
	/// public メンバ.
	///
	///-------------------------------------------------------------------------

	/// <summary>
	/// id
	/// </summary>
	public int id = -1;

	/// <summary>
	/// 名前。
	/// </summary>
	public string name = string.Empty;

	/// <summary>
	/// スタート時のカメラ注視点
	/// </summary>
	public string startCameraPoint = string.Empty;

	/// <summary>
	/// プレイヤー開始点。
	/// </summary>
	public List<int> startPoints = new List<int>();

	/// <summary>
	/// NPC開始点。
	/// </summary>
	public List<int> npcSpawns = new List<int>();

	/// <summary>
	/// エフェクト発生する場所
	/// </summary>
	public List<int> effectPoints = new List<int>();

	/// <summary>
	/// イベントポイント。
	/// </summary>
	public List<int> events = new List<int>();

	/// <summary>
	/// 区域。
	/// </summary>
	public List<int> areas = new List<int>();
}

/// <summary>
/// マップ作成パターン。
/// </summary>
public class MapPattern : MonoBehaviour
{
	///
	///
	/// public プロパティ.
	///
	///-------------------------------------------------------------------------

	/// <summary>
	///  パターン情報。
	/// </summary>
	public MapPatternInfo patternInfo
	{
		get { return m_PatternInfo; }

		// The assigned object is stored by reference. Later changes made through this component
		// show up in the caller's object too.
		set { m_PatternInfo = value; }
	}

	public string patternName
	{
		// This reads through m_PatternInfo, so it throws if patternInfo has been set to null.
		get { return  m_PatternInfo.name; }

		set { m_PatternInfo.name = value; }
	}

	///
	///
	/// public メソッド.
	///
	///-------------------------------------------------------------------------

	/**
	 * 初期化。
	 * @param patternInfo パターン情報。
	 * @return なし。
	 */
	public void
	Initialize(MapPatternInfo patternInfo)
	{
		if(null == patternInfo)
		{
			DebugFileLogger.LogError("null == patternInfo");
			return;
		}

		// The given object is stored by reference, as with the patternInfo setter.
		m_PatternInfo = patternInfo;
	}

	/**
	 * クリアする。
	 * @return	なし。
	 */
	public void Clear()
	{
		m_PatternInfo.Clear();
	}

	/// <summary>
	/// ポイントを追加します
	/// </summary>
	/// <param name="type">タイプ</param>
	/// <param name="id">ID</param>
	public void AddPoint(RequestPointTypes type, int id)
	{
		// 含まれているならスキップ
		if (this[type].Contains(id))
			return;

		// 追加
		this[type].Add(id);
	}

	/// <summary>
	/// ポイントを追加します。
	/// </summary>
	/// <param name="type">タイプ</param>
	/// <param name="points">ポイントリスト</param>
	public void AddPoints(RequestPointTypes type, System.Collections.Generic.IEnumerable<int> points)
	{
		// A null sequence is logged and ignored, leaving the lists unchanged. An empty sequence
		// changes nothing.
		if(null == points)
		{
			DebugFileLogger.LogError("null == points");
			return;
		}

		// Each id goes through AddPoint, so ids already present, or repeated in the input, are
		// stored only once. For example, adding {3, 3, 5} to a list holding {5} leaves {5, 3}.
		points.Each(x => AddPoint(type, x));
	}

	/// <summary>
	/// ポイントを削除します。
	/// </summary>
	/// <param name="type">タイプ</param>
	/// <param name="id">ID</param>
	public void ErasePoint(RequestPointTypes type, int id)
	{
		// 含まれて*いない*ならスキップ
		if (! this[type].Contains(id))
			return;

		// 削除
		this[type].Remove(id);
	}

	/// <summary>
	/// ポイントを削除します。
	/// </summary>
	/// <param name="type">タイプ</param>
	/// <param name="points">ポイント</param>
	public void ErasePoints(RequestPointTypes type, System.Collections.Generic.IEnumerable<int> points)
	{
		if(null == points)
		{
			DebugFileLogger.LogError("null == points");
			return;
		}

		// Each id goes through ErasePoint, which removes one occurrence per call. Ids that are not
		// present are skipped without error.
		points.Each(x => ErasePoint(type, x));
	}

	/// <summary>
	/// 指定ポイントの数を取得します。
	/// </summary>
	/// <param name="type">タイプ</param>
	/// <returns></returns>
	public int Count(RequestPointTypes type)
	{
		return this[type].Count();
	}

	/// <summary>
	/// 含まれているかどうか知らべます。
	/// </summary>
	/// <param name="type"></param>
	/// <param name="id"></param>
	/// <returns></returns>
	public bool Contains(RequestPointTypes type, int id)
	{
		return this[type].Contains(id);
	}

	/// <summary>
	/// 全てのポイントから、引数のポイントを見つけます。
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public bool ContainPoint(int id)
	{
		// The search short-circuits at the first list that holds the id, checking the lists in the
		// order written.
		var isiemt = m_PatternInfo.startPoints.Any(x => x == id) ||
						m_PatternInfo.npcSpawns.Any(x => x == id) ||
						m_PatternInfo.events.Any(x => x == id) ||
						m_PatternInfo.effectPoints.Any(x => x == id);

		return isiemt;
	}

	///
	///
	/// public アクセサ
	///
	///-------------------------------------------------------------------------

	/// <summary>
	/// ポイント一覧を取得します。
	/// </summary>
	/// <param name="type"></param>
	/// <returns></returns>
	public List<int> this[RequestPointTypes type]
	{
		get
		{
			switch(type)
			{
				case RequestPointTypes.StartPoint:
					return m_PatternInfo.startPoints;

				case RequestPointTypes.NPCSpawnPoint:
					return m_PatternInfo.npcSpawns;

				case RequestPointTypes.EventPoint:
					return m_PatternInfo.events;

				case RequestPointTypes.EffectPoint:
					return m_PatternInfo.effectPoints;

				case RequestPointTypes.AreaPoint:
					return m_PatternInfo.areas;
			}

			// Any type not listed above yields null. Callers that index straight into the result,
			// such as AddPoint, Count and Contains, would then throw.
			return null;
		}

		// The setter appends the given ids to the existing list rather than replacing it, and does
		// not skip duplicates the way AddPoint does. A null value makes AddRange throw. An
		// unlisted type is silently ignored.
		set
		{
			switch(type)
			{
				case RequestPointTypes.StartPoint:		m_PatternInfo.startPoints.AddRange(value);		break;
				case RequestPointTypes.NPCSpawnPoint:	m_PatternInfo.npcSpawns.AddRange(value);		break;
				case RequestPointTypes.EffectPoint:		m_PatternInfo.effectPoints.AddRange(value);		break;
				case RequestPointTypes.EventPoint:		m_PatternInfo.events.AddRange(value);			break;
				case RequestPointTypes.AreaPoint:		m_PatternInfo.areas.AddRange(value);			break;
			}
		}
	}

	///
	///
	/// private メンバ.
	///
	///-------------------------------------------------------------------------

	/// <summary>
	/// パターン情報。
	/// </summary>
	[SerializeField] private MapPatternInfo m_PatternInfo = new MapPatternInfo();
}
