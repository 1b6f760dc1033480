/*
 * Classifies one press of a chosen key or mouse button as a click, a press or neither. Update
 * records the time and mouse position at key down and again at key up. GetKeyEventCheckingTypes
 * then compares the stored duration and movement with the serialized thresholds.
 */
using UnityEngine;

public struct KeycodeCheckingInfo
{
	public float start;
	public float end;
    public Vector2 startPos;
    public Vector2 endPos;

	public KeycodeCheckingInfo(
		float s = 0,
		float e = 0,
        Vector2 sp = new Vector2(),
        Vector2 ep = new Vector2()
	)
	{
		start = s;
		end 	= e;
        startPos = sp;
        endPos = ep;
	}
}

public class KeyEventChecker : MonoBehaviour {
	KeycodeCheckingInfo 	m_KeycodeCheckingInfo;

	public KeyCode			m_CheckingKeycode = KeyCode.Mouse0;

	[SerializeField]
	private float			m_PressTime 	= 1.0f;
	[SerializeField]
	private float			m_ClickTime 	= 0.2f;
    [SerializeField]
    private float           m_MinimumMovement   = 0.2f;

	void Update () 
	{
		if (Input.GetKeyDown(m_CheckingKeycode))
		{
			m_KeycodeCheckingInfo.start = Time.time;
            m_KeycodeCheckingInfo.startPos = Input.mousePosition;
            // Setting end equal to start makes a key that is still held read as a duration of 0
            // until it is released.
            m_KeycodeCheckingInfo.end = Time.time;
            m_KeycodeCheckingInfo.endPos = m_KeycodeCheckingInfo.startPos;
		}

        if (Input.GetKeyUp(m_CheckingKeycode))
        {
            m_KeycodeCheckingInfo.end = Time.time;
            m_KeycodeCheckingInfo.endPos = Input.mousePosition;
        }
	}

	public KeyEventCheckerTypes 	GetKeyEventCheckingTypes()
	{
        Vector2 diff = m_KeycodeCheckingInfo.startPos - m_KeycodeCheckingInfo.endPos;

        // Mouse positions are in screen pixels, so with the defaults more than 0.2 pixels of drift
        // rules out any result.
        if (diff.magnitude > m_MinimumMovement)
        {
            DebugFileLogger.Log("diff.magnitude > m_MinimumMovement");
            return KeyEventCheckerTypes.eNone;
        }

		//시간(m_PressTime, m_ClickTime)에 따른 키 체크.

		float time = m_KeycodeCheckingInfo.end - m_KeycodeCheckingInfo.start;

		if (time > m_PressTime)
		{
			DebugFileLogger.Log( "time > m_PressTime");
			return KeyEventCheckerTypes.eNone;
		}

        // With the defaults, a 0.5 s hold gives ePress, a 0.1 s hold gives eClick, and anything
        // over 1.0 s gives eNone.
        if (time > m_ClickTime)
		{
			DebugFileLogger.Log( "time > m_ClickTime");
			return KeyEventCheckerTypes.ePress; 
		}

		return KeyEventCheckerTypes.eClick;
	}
}
