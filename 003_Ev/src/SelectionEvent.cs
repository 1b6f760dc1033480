using UnityEngine;

/// <summary>
/// Box selection with the left mouse button: on release it sends "SelectObjects" with the dragged
/// screen area (GUI space, y down) to this object (MapTool.SelectObjects). It follows the GUI's
/// mouse events, after MapTool's OnGUI has seen them. drawSelectionBox only says whether the box is
/// drawn while dragging.
/// </summary>
public class SelectionEvent : MonoBehaviour
{
    public bool drawSelectionBox = false;

    private bool m_Dragging = false;
    private Vector2 m_Start;

    void OnGUI()
    {
        Event e = Event.current;

        if (e.type == EventType.MouseDown && e.button == 0)
        {
            m_Dragging = true;
            m_Start = e.mousePosition;
        }
        else if (m_Dragging && e.type == EventType.MouseUp && e.button == 0)
        {
            m_Dragging = false;
            Vector2 mouse = e.mousePosition;
            SelectInfo info = new SelectInfo();
            info.area = Rect.MinMaxRect(Mathf.Min(m_Start.x, mouse.x), Mathf.Min(m_Start.y, mouse.y), Mathf.Max(m_Start.x, mouse.x), Mathf.Max(m_Start.y, mouse.y));
            SendMessage("SelectObjects", info, SendMessageOptions.DontRequireReceiver);
        }
    }
}
