using UnityEngine;

/// <summary>
/// What a pick hit: the raycast hit that PickingEvent sends with "NewPoint".
/// </summary>
public struct PickingEventInfo
{
    public RaycastHit raycastHit;
}

/// <summary>
/// Picks on a left click through m_PickingCamera and sends "NewPoint" with the hit to this object
/// (MapTool.NewPoint). Disabled, it picks nothing.
/// </summary>
public class PickingEvent : MonoBehaviour
{
    public Camera m_PickingCamera = null;
    public float m_PickingMaxDistance = 1000.0f;
    public string[] m_PickingLayerNames = null;

    void Update()
    {
        if (null == m_PickingCamera || false == Input.GetMouseButtonDown(0))
        {
            return;
        }

        TestPickingResult result;
        if (TestPicking.Test(new TestPickingInfo(m_PickingCamera, Input.mousePosition, m_PickingMaxDistance, null, m_PickingLayerNames), out result))
        {
            PickingEventInfo info = new PickingEventInfo();
            info.raycastHit = result.raycasthit;
            SendMessage("NewPoint", info, SendMessageOptions.DontRequireReceiver);
        }
    }
}
