/*
 * Knock-back parameters: direction and distance types, a vector and a distance, a target Unit
 * (null by default), and a move time that defaults to 1.
 */
using UnityEngine;

public class KnockBackInfo
{
	public KnockBackTypes KnockBackDirectionType 	= KnockBackTypes.None;
	public KnockBackTypes KnockBackDistanceType		= KnockBackTypes.None;
	public Vector3  vecDirection		  			= Vector3.zero;
	public float distance							= 0f;
	public Unit target								= null;
	public float moveTime							= 1.0f;

	//動かすユニットと動く先のユニットからベクトルを求める
	public Vector3 standUnitVec						= Vector3.zero;
	public Vector3 moveUnitVec						= Vector3.zero;
}
