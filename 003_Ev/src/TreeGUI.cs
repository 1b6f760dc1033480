/*
 * Draws a collapsible, draggable and resizable IMGUI window that shows a TreeNode hierarchy,
 * starting from mTree. Each OnGUI pass lays out the window, renders nodes recursively inside a
 * scroll view, and then commits any open or close toggles with UpdateOpenFlag. A shared selection
 * lets a node be renamed in place, focused on double click through MapTool or PreSetTool, or moved
 * among its siblings with PageUp and PageDown. The window's rectangle is registered with
 * GUIAreaChecker while visible and removed when hidden.
 */
using UnityEngine;


public class TreeGUI : MonoBehaviour
{
    public bool isResizing;
    public bool isVisible;
    public Rect position;
    public GUISkin theSkin;
    public string treeName = string.Empty;
    public GUIStyle scrollViewStyle = new GUIStyle();
    public GUIStyle treeHandleStyle = new GUIStyle();
    public GUIStyle textStyle = new GUIStyle();
    public GUIStyle resizeStyle = new GUIStyle();
    public GUILayoutOption[] options = new GUILayoutOption[] { GUILayout.ExpandWidth(false) };
    private Vector2 mScrollPosition = Vector2.zero;
    public GUIContent resizeContent = new GUIContent("/", "resize");
    private bool mbDragging;
    private bool mbResizing;
    private Vector2 mLastMousePosition;
    private int mIdResizeButton;

    public TreeNode mTree;
    /// <summary>
    /// Currently selected node, shared by the row renderer, which sets it, and the key handling in
    /// ShowTreeWindow, which ends editing or reorders it.
    /// </summary>
    private TreeNode mSelect;
    AreaInfo areaInfo = new AreaInfo();

    public void UpdateArea()
    {
        // Copies the current window rectangle and owner into the record registered with
        // GUIAreaChecker, so this needs calling after position changes for the registered area to
        // match.
        areaInfo.rcArea = position;
        areaInfo.Owner = gameObject;
    }

    private void CheckExpandAll(Event evt, TreeNode node)
    {
        if (2 == evt.clickCount)
        {
            evt.clickCount = 0;
            node.isOpen = !node.isOpen;
        }
    }

    private void GUIRenderTreeNode(TreeNode node)
    {
        // Toggles are written to isOpenReserve rather than isOpen, so this pass keeps rendering
        // the tree as it was when the pass began; UpdateOpenFlag applies the change after the
        // whole tree is drawn.
        node.isOpenReserve = node.isOpen;

        GUILayout.BeginHorizontal();

        if (GUILayout.Button(node.isOpen ? " - " : " + ", treeHandleStyle))
            node.isOpenReserve = !node.isOpen;

        GUILayout.BeginVertical();

        // Clicking a node that is already selected switches it to a text field, so two separate
        // clicks rename it, and the typed text renames the node's GameObject through its text
        // property; selecting a different node turns editing off on the old one.
        if (node.isEditable)
        {
            GUI.SetNextControlName("EditTreeNodeName");

            node.text = GUILayout.TextField(node.text, textStyle);
        }
        else if (GUILayout.Button(node.text, textStyle))
        {
            if (null != mSelect)
            {
                if (mSelect == node)
                {
                    mSelect.isEditable = true;
                }
                else
                {
                    mSelect.isEditable = false;
                }
            }
            mSelect = node;
            DebugFileLogger.Log(mSelect.text);
        }

        // A button that handled the click marks the event Used, so this catches a double click on
        // any control in the row and asks whichever tool instance exists to focus on the
        // selection; the event is then set to Ignore and input axes reset so nothing else reacts
        // to it.
        if (Event.current.type == EventType.Used && Event.current.clickCount == 2)
        {
            Event.current.type = EventType.Ignore;
            Input.ResetInputAxes();

            if (null != mSelect)
            {
                if( null == MapTool.instance && null != PreSetTool.instance)
                    PreSetTool.instance.OnCommand(PreSetCommandTypes.OnFocus, mSelect);
                else
                MapTool.instance.OnCommand(MapToolCommandTypes.OnFocus, mSelect);
            }
        }
        

        // Children are drawn only while the node is open, each inside this row's vertical group,
        // which indents them past the +/- handle.
        if (node.isOpen)
        {
            foreach (TreeNode child in node.children)
            {
                GUIRenderTreeNode(child);
            }
        }

        GUILayout.EndVertical();

        GUILayout.EndHorizontal();
    }

    /// <summary>
    /// Copies each node's reserved open flag into isOpen across the whole subtree, applying toggles
    /// clicked during this pass.
    /// </summary>
    void UpdateOpenFlag(TreeNode node)
    {
        node.isOpen = node.isOpenReserve;
        node.children.Each(x => UpdateOpenFlag(x));
    }

    void AddArea()
    {
        GUIAreaChecker.instance.AddArea(areaInfo);
    }

    void DelArea()
    {
        if (null != GUIAreaChecker.instance)
            GUIAreaChecker.instance.DelArea(areaInfo);
    }

    /// <summary>
    /// Showing the window registers its area with GUIAreaChecker and hiding it removes the area.
    /// </summary>
    void OnRenderState(bool flag)
    {
        isVisible = flag;

        if (isVisible)
            AddArea();
        else
            DelArea();
    }

    void ShowTreeWindow(int idWindow)
    {
        // Without an assigned skin, the current GUI skin is captured so its scrollbar styles can
        // be passed to the scroll view.
        if (theSkin != null)
        {
            GUI.skin = theSkin;
        }
        else
        {
            theSkin = GUI.skin;
        }

        // The scroll view leaves room for borders and the resize row; for a 300 by 400 window it
        // is 280 by 345.
        GUILayoutOption[] options = new GUILayoutOption[2] { GUILayout.Width(position.width - 20), GUILayout.Height(position.height - 55) };
        mScrollPosition = GUILayout.BeginScrollView(mScrollPosition, false, false, theSkin.horizontalScrollbar, theSkin.verticalScrollbar, scrollViewStyle, options);
        GUIRenderTreeNode(mTree);
        UpdateOpenFlag(mTree);
        GUILayout.EndScrollView();

        if (this.isResizing)
        {
            GUILayout.BeginHorizontal();
            GUILayout.Space(this.position.width - 40);
            GUILayout.Label(this.resizeContent, this.resizeStyle, new GUILayoutOption[0]);

            if (Event.current.type == EventType.MouseDown && !mbDragging)
            {
                mbDragging = true;
                mLastMousePosition = Event.current.mousePosition;
                this.mIdResizeButton = GUIUtility.GetControlID(this.resizeContent, FocusType.Passive);
                // A press within 20 pixels of the bottom-right corner, in window-local
                // coordinates, starts a resize, and anything else a move; for a 300 by 400 window
                // a press at (290, 395) is about 11 pixels away and so resizes.
                this.mbResizing = (Vector2.Distance(new Vector2(this.position.width, this.position.height), Event.current.mousePosition) < 20f);
            }
            else if (Event.current.type == EventType.MouseUp)
            {
                mbDragging = false;
                mbResizing = false;
            }
            else if (mbDragging && Event.current.type == EventType.MouseDrag)
            {
                Vector2 distance = Event.current.mousePosition - mLastMousePosition;
                // Only the resize branch advances mLastMousePosition, so each resize step adds
                // just the movement since the previous drag event.
                if (this.mbResizing)
                {
                    this.position.width += distance.x;
                    this.position.height += distance.y;
                    mLastMousePosition = Event.current.mousePosition;
                }
                else
                {
                    this.position.x += distance.x;
                    this.position.y += distance.y;
                }
            }
            GUILayout.EndHorizontal();
            GUI.DragWindow();
        }

        if (null != mSelect)
        {
            // Releasing Return ends in-place editing of the selected node.
            if (true == mSelect.isEditable)
            {
                if (Event.current.type == EventType.KeyUp &&
                    Event.current.keyCode == KeyCode.Return)
                {
                    mSelect.isEditable = false;
                }
            }
        }

        if( null != mSelect)
        {
            // On key release, PageDown and PageUp swap the selected node with its next or previous
            // sibling through the parent's MoveChild; a root node without a parent is not moved.
            if( Event.current.type == EventType.KeyUp &&
                Event.current.keyCode == KeyCode.PageDown)
            {
                DebugFileLogger.Log("null != mSelect && Event.current.keyCode == KeyCode.PageDown");
                if ( null != mSelect.parentNode)
                {
                    DebugFileLogger.Log("null != mSelect.parent");
                    mSelect.parentNode.MoveChild(TreeNode.MoveChildDirection.eDown, mSelect);
                }
            }
            else if(Event.current.type == EventType.KeyUp &&
                     Event.current.keyCode == KeyCode.PageUp)
            {
                DebugFileLogger.Log("null != mSelect && Event.current.keyCode == KeyCode.PageUp");
                if (null != mSelect.parentNode)
                {
                    DebugFileLogger.Log("null != mSelect.parent");
                    mSelect.parentNode.MoveChild(TreeNode.MoveChildDirection.eUp, mSelect);
                }
            }
        }
        
    }

    void OnGUI()
    {
        if (null == mTree)
            return;

        if (isVisible)
        {
            // Window id 1000 is fixed, and the title falls back to the GameObject name when
            // treeName is empty.
            position = GUILayout.Window(1000, position, ShowTreeWindow, treeName.Length == 0 ? gameObject.name : treeName);
        }
    }
}
