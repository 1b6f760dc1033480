using UnityEngine;

/// <summary>
/// Box selection with the left mouse button: on release it sends "SelectObjects" with the dragged
/// screen area (GUI space, y down) to this object (MapTool.SelectObjects). drawSelectionBox only
/// says whether the box is drawn while dragging.
/// </summary>
public class SelectionEvent : MonoBehaviour
{
    public bool drawSelectionBox = false;

    private bool m_Dragging = false;
    private Vector2 m_Start;

    void Update()
    {
        Vector2 mouse = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

        if (Input.GetMouseButtonDown(0))
        {
            m_Dragging = true;
            m_Start = mouse;
        }
        else if (m_Dragging && Input.GetMouseButtonUp(0))
        {
            m_Dragging = false;
            SelectInfo info = new SelectInfo();
            info.area = Rect.MinMaxRect(Mathf.Min(m_Start.x, mouse.x), Mathf.Min(m_Start.y, mouse.y), Mathf.Max(m_Start.x, mouse.x), Mathf.Max(m_Start.y, mouse.y));
            SendMessage("SelectObjects", info, SendMessageOptions.DontRequireReceiver);
        }
    }
}
