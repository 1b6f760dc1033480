using UnityEngine;

/// <summary>
/// マップポイント情報として使われる構造体
/// </summary>
public struct MapPointInfo
{
	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="d">描画するかどうか</param>
	/// <param name="id">ID</param>
	/// <param name="c">カメラ</param>
	/// <param name="t">タイプ</param>
	/// <param name="m">マテリアル配列</param>
	public MapPointInfo(bool d, int id, Camera c, PointMaterialTypes t, Material[] m)
	{
		// Every field is set from the matching argument, and the materials array is stored as
		// given.
		this.id					= id;
		this.camera				= c;
		this.pointMaterialType	= t;
		this.materials			= m;
		this.isDraw				= d;
	}

	// カメラ
	public Camera camera;

	// ポイント別素材タイプ
	public PointMaterialTypes pointMaterialType;

	// マテリアル配列
	public Material[] materials;

	// ID
	public int id;

	// 描画するか
	public bool isDraw;
}
