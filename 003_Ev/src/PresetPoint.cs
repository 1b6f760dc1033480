using UnityEngine;
using Ev;


/// <summary>
/// 포인트 리스트 구조체 - MapPoint 포인트 1개의 정보
/// </summary>
public struct PresetPointInfo
{
	public int id;                         ///< 번호
	public Vector3 position;               ///< 포인트 위치
	public Vector3 rotation;               ///< 포인트 회전
	public DirectionTypes directionTypes;  ///< 카메라 방향
	public float stayTime;                 ///< 머무는 시간(초)
	public float damping;                  ///< 이 포인트로 이동할 때 time
    public CameraPresetDefaultTypes cameraPresetDefaultTypes;
    public bool lerpViewBinding;            ///< 회전시 전단계 cameraViewType 회전 후 기본값 잠시 셋팅
	
	/// <summary>
	/// Constructor parameters arrive as T, C, Dp, L, but stayTime is assigned from T and damping
	/// from Dp, so callers must pass stay time before the preset default type and damping after it.
	/// </summary>
	public PresetPointInfo(int id, 
	                       Vector3 P, 
	                       Vector3 R, 
	                       DirectionTypes D, 
	                       float T, 
	                       CameraPresetDefaultTypes C,
	                       float Dp,
                           bool L)
	{
		this.id = id;
		this.position = P;
		this.rotation = R;
		this.directionTypes = D;
		this.stayTime = T;
		this.damping = Dp;
        this.cameraPresetDefaultTypes = C;
        this.lerpViewBinding = L;
	}
}


/// <summary>
/// tool시에 사용하는 포인트, 출력에 사용하진 않는다.
/// </summary>
public class PresetPoint : TreeNode 
{
	/// <summary>
	/// Id starts at -1, which lets an uninitialised preset point be told apart from one that Init
	/// has assigned an id to.
	/// </summary>
	[SerializeField]                   ///< @brief Serialize
	private int m_ID = -1;             ///< 번호
            
	[SerializeField]                   ///< @brief Serialize
	private Vector3 m_Position = new Vector3(0, 0, 0);  ///< 포인트 위치
            
	[SerializeField]                   ///< @brief Serialize
	private Vector3 m_Rotation = new Vector3(0, 0, 0);  ///< 포인트 회전
	
	public DirectionTypes directionTypes;  ///< 카메라 방향
	public float stayTime;                 ///< 머무는 시간(초)
	public float damping = 2.0f;           ///< 이 포인트로 이동할 때 time 
	
	public CameraPresetDefaultTypes cameraPresetDefaultTypes;
	public bool lerpViewBinding;           ///< 회전시 전단계 cameraViewType 회전 후 기본값 잠시 셋팅
	
		
	public int id
	{
		get
		{
			return m_ID;
		}
	}
	
	public Vector3 position
	{
		get
		{
			return m_Position;
		}
	}
	
	public Vector3 rotation
	{
		get
		{
			return m_Rotation;
		}
	}

		
	/// <summary>
	/// Copies every field of the info struct, including damping, so the 2.0 field default only
	/// survives on points that are never initialised from a PresetPointInfo.
	/// </summary>
	public void Init(PresetPointInfo mapPointInfo)
	{
		this.m_ID = mapPointInfo.id;
		this.m_Position = mapPointInfo.position;
		this.m_Rotation = mapPointInfo.rotation;
		this.directionTypes = mapPointInfo.directionTypes;
		this.stayTime = mapPointInfo.stayTime;
		this.cameraPresetDefaultTypes = mapPointInfo.cameraPresetDefaultTypes;
		this.damping = mapPointInfo.damping;
        this.lerpViewBinding = mapPointInfo.lerpViewBinding;
	}
}
