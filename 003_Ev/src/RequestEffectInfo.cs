/*
 * Describes one effect to play: source name, play type, delay, duration, attach transform and
 * type, scale, color, offset, projectile name, rotation type and direction, and the Unit that
 * caused it. Duration defaults to -1 and scale to 1. Color defaults to white, converted from Color
 * to Color32. The attach and report references start null.
 */
using UnityEngine;

public class RequestEffectInfo 
{
	//エフェクトのソース名
	public string source							= string.Empty;
	//プレイタイプ
	public EffectPlayTypes playType					= EffectPlayTypes.None;
	//ディレイ
	public float delay								= 0f;
	//継続時間
	public float duration 							= -1f;
	//アタッチ情報
	public Transform attach							= null;
	//エフェクトの効果時間によるタイプ
	public EffectAttachTypes attachType				= EffectAttachTypes.None;
	//エフェクトの拡大率
	public float scale								= 1f;
	//エフェクトの色
	public Color32 color						    = Color.white;
	//エフェクトのオフセット
	public Vector3 offset							= Vector3.zero;
    //プロジェクタイルの名前
    public string projectileName = string.Empty;
	//エフェクトのローテーションタイプ
	public EffectRotationTypes effectRotationTypes	= EffectRotationTypes.None;
	//エフェクトのローテーションの向き
	public EffectRotationDirection effectRotationDirection = EffectRotationDirection.None;
	//エフェクトを起こしたUnit
	public Unit report								= null;
}
