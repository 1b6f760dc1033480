/*
 * Builds a tree of MonoBehaviour nodes whose parent links also reparent the GameObjects'
 * transforms, so the scene hierarchy follows the tree. Each parent keeps its children in a list
 * plus a per-child index field; AddChild appends, RemoveChild closes the gap, and MoveChild swaps
 * neighbours and re-sorts by index. Open, reserved-open and editable flags hold the display state
 * that a tree view reads and writes, and a node's text is its GameObject name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TreeNode : MonoBehaviour
{
    public enum MoveChildDirection
    {
        eUp,
        eDown,
    };

    private bool m_Open;
    private bool m_OpenReserve;
    private bool m_IsEditable;
    [SerializeField]
    private int m_Index;
    private TreeNode m_Parent;

    /// <summary>
    /// List order is expected to match each child's index value, since MoveChild reads neighbours
    /// by list position.
    /// </summary>
    protected List<TreeNode> m_Children = new List<TreeNode>();
    public List<TreeNode> children { get { return m_Children; } }

    void OnDestroy()
    {
        if (null != m_Children)
        {
            m_Children.Clear();
            m_Children = null;
        }
    }

    /// <summary>
    /// Reset clears the open and editable flags, the index and the children list.
    /// </summary>
    public virtual void Reset()
    {
        m_Open = false;
        m_IsEditable = false;
        m_Index = 0;

        m_Children.Clear();
    }

    /// <summary>
    /// Children are reparented under this node's own transform parent, becoming its siblings in the
    /// scene, with their index reset to 0, before the list is emptied.
    /// </summary>
    public virtual void Clear()
    {
        m_Children.Each(x =>
        {
            x.index = 0;
            x.transform.parent = transform.parent;
        });

        m_Children.Clear();
    }

    public virtual void AddChild(TreeNode node)
    {
        node.index = m_Children.Count;
        node.parentNode = this;
        m_Children.Add(node);
    }

    /// <summary>
    /// Later siblings shift down by one to close the gap: indices 0, 1, 2, 3 with 1 removed become
    /// 0, 1, 2.
    /// </summary>
    public virtual void RemoveChild(TreeNode node)
    {
        node.parentNode = null;
        m_Children.Remove(node);

        IEnumerable<TreeNode> nodes = from x in m_Children
                                      where
                                        x.index > node.index
                                      select x;
        nodes.Each(x => x.index = Mathf.Max(0, x.index - 1));

        UpdateIndex();
    }

    public virtual void RemoveChildAt(int index)
    {
        TreeNode treeNode = At(index);
        if (null == treeNode)
        {
            DebugFileLogger.LogError("null == treeNode " + index);
            return;
        }

        RemoveChild(treeNode);
    }

    /// <summary>
    /// Finds a child by its index field, not by list position; an index with no match or more than
    /// one match logs an error and returns null.
    /// </summary>
    public TreeNode At(int index)
    {
        IEnumerable<TreeNode> nodes = from x in m_Children
                                      where
                                        x.index == index
                                      select x;

        if (0 == nodes.Count())
        {
            DebugFileLogger.LogError("Index Not Match " + index);
            return null;
        }

        if (1 < nodes.Count())
        {
            DebugFileLogger.LogError("Index Not Unique " + index);
            return null;
        }

        TreeNode treeNode = nodes.First();
        if (null == treeNode)
        {
            DebugFileLogger.LogError("null == treeNode");
            return null;
        }

        return treeNode;
    }

    void UpdateIndex()
    {
    }

    /// <summary>
    /// Subtraction comparer that orders children by ascending index, used to re-sort after a move.
    /// </summary>
    public static int CompareIndices(TreeNode a, TreeNode b)
    {
        return a.index - b.index;
    }

    public void MoveChild(MoveChildDirection direction, TreeNode node)
    {
        int originIndex = node.index;

        DebugFileLogger.Log("MoveChild " + originIndex);

        // The new index is clamped to the list bounds, so moving the first node up or the last
        // node down selects the node itself and returns without change.
        if (MoveChildDirection.eDown == direction)
        {
            node.index = Mathf.Min(m_Children.Count - 1, node.index + 1);
        }
        else if (MoveChildDirection.eUp == direction)
        {
            node.index = Mathf.Max(0, node.index - 1);
        }

        TreeNode movedNode = m_Children[node.index];

        if (movedNode == node)
        {
            DebugFileLogger.Log("moved == node");
            return;
        }

        // The neighbour takes the moved node's old index, then sorting restores list order; for
        // example a node at 1 moved up takes 0, the node at 0 takes 1, and the two swap places.
        movedNode.index = originIndex;
        m_Children.Sort(CompareIndices);
    }

    public virtual string text
    {
        set { gameObject.name = value; }
        get { return gameObject.name; }
    }

    public bool isOpen
    {
        get { return m_Open; }
        set { m_Open = value; }
    }
    public bool isOpenReserve
    {
        get { return m_OpenReserve; }
        set { m_OpenReserve = value; }
    }

    public bool isEditable
    {
        get { return m_IsEditable; }
        set { m_IsEditable = value; }
    }

    public int index
    {
        get { return m_Index; }
        set { m_Index = value; }
    }

    public TreeNode parentNode
    {
        get { return m_Parent; }
        set
        {
            m_Parent = value;
            // Setting the parent also reparents the transform, and null detaches it to the scene
            // root.
            transform.parent = null != value ? value.transform : null;
        }
    }

    public void SetOpenRecursively(bool val)
    {
        isOpen = val;
        m_Children.Each(x => x.SetOpenRecursively(val));
    }

    public int Count { get { return m_Children.Count; } }
}
