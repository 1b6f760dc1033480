using UnityEngine;

/// <summary>
/// 시작했을때 위치를 기억한 다음에 매 프레임 멈추기전에 그  위치로 되돌림.
/// </summary>
public class LockPosition : MonoBehaviour {
    Vector3 m_LockPos = Vector3.zero;

	// Use this for initialization
	void Start ()
    {
        m_LockPos = transform.position;
    }

    /// <summary>
    /// LateUpdate follows all Update calls, so this frame's moves made elsewhere are undone.
    /// </summary>
    void LateUpdate()
    {
        transform.position = m_LockPos;
    }
}
