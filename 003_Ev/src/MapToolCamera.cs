/*
 * Pans the object across the XZ plane while the configured keys are held, and speeds it up the
 * longer they stay down.
 */
using UnityEngine;
using System.Linq;
using Ev;

/// <summary>
/// 카메라 제어
/// </summary>
public class MapToolCamera : MonoBehaviour
{
	public enum CameraControlTypes
	{
		Left,
		Right,
		Up,
		Down,
		
		Max,
	}
	
	[SerializeField]
	private KeyCode[] m_CameraControlKey = new KeyCode[(int)CameraControlTypes.Max];
	private Vector2[] m_KeyVelocity = new Vector2[] {
		new Vector2(-1, 0), new Vector2(+1, 0), new Vector2(0, +1), new Vector2(0, -1) };
	
	public bool m_UseAccelation = true;
	public float moveSpeed { get { return m_Accelate + m_MoveSpeed; } }
	
	[SerializeField]
	private float m_MaxAccelate = 30f;
	private float m_Accelate = 0f;

	public float m_MoveSpeed = 10f;
    
	void Start()
	{
		// Unset keys are only logged; the return leaves just that lambda.
		m_CameraControlKey.Each(x=> { 
			if (x == KeyCode.None) 
			{
				DebugFileLogger.LogError("x == KeyCode.None"); 
				return; 
			} 
		});
	}

	// playerd의 마지막 업데이트 다음에 호출된다.
    void LateUpdate()
    {
		Vector2 velocity = Vector2.zero;
		
		var index = 0;
		m_CameraControlKey.Each(x=> {
			if (Input.GetKey(x))
			{
				velocity += m_KeyVelocity[index];
			}
			index++;
		});
		
		// No key held, or opposite keys cancelling out, resets the acceleration.
		if (velocity.sqrMagnitude < float.Epsilon) 
		{
			m_Accelate = 0;
			return;
		}
		
		// With m_MoveSpeed 10 and the 30 cap, speed climbs from about 10 to 40 after three seconds
		// held; diagonals are not normalized, so they move about 1.41 times faster.
		m_Accelate += Time.deltaTime * m_MoveSpeed; 
		m_Accelate = Mathf.Min(m_MaxAccelate, m_Accelate);
		
		float speed = moveSpeed;

		Vector3 movePosition = gameObject.transform.position;
		movePosition.x += Time.deltaTime * speed * velocity.x;
		movePosition.z += Time.deltaTime * speed * velocity.y;
		gameObject.transform.position = movePosition;
	}
}
