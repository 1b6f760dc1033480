using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Companion of a UIGrid on the same object: finds a row's place in the grid and scrolls the
/// grid's clipped panel (the grid's parent) so that a row comes to the front of the view.
/// </summary>
public class UIGridEx : MonoBehaviour
{
	private UIGrid m_Grid;
	private UIPanel m_Panel;
	private Vector3 m_StartPosition = Vector3.zero;

	public void Initialize()
	{
		m_Grid = GetComponent<UIGrid>();

		m_Panel = (null != transform.parent) ? transform.parent.GetComponent<UIPanel>() : null;

		if (null != m_Panel)
		{
			// The panel's position with the first row at the front.
			m_StartPosition = m_Panel.transform.localPosition;
		}
	}

	// The rows in the order the grid lays them out (its active children).
	private List<Transform> Rows()
	{
		List<Transform> rows = new List<Transform>();

		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);

			if (child.gameObject.activeSelf)
			{
				rows.Add(child);
			}
		}

		return rows;
	}

	/// <summary>
	/// The row's place in the grid, or -1 when it is not one of the grid's rows.
	/// </summary>
	public int IndexOf(GameObject item)
	{
		if (null == item)
		{
			return -1;
		}

		return Rows().IndexOf(item.transform);
	}

	/// <summary>
	/// Scrolls to the first row (Front), the last row (End) or the row at index (Seek).
	/// </summary>
	public void Move(ListMoveTypes moveType, int index)
	{
		if (null == m_Grid || null == m_Panel)
		{
			DebugFileLogger.LogError("UIGridEx is not initialized");
			return;
		}

		int count = Rows().Count;

		if (0 == count)
		{
			return;
		}

		switch (moveType)
		{
		case ListMoveTypes.Front:
			index = 0;
			break;
		case ListMoveTypes.End:
			index = count - 1;
			break;
		}

		index = Mathf.Clamp(index, 0, count - 1);

		int perLine = (m_Grid.maxPerLine > 0) ? m_Grid.maxPerLine : count;
		int line = (m_Grid.maxPerLine > 0) ? index / perLine : index;

		// Rows go right along x (Horizontal) or down y (Vertical); the panel moves the other way.
		Vector3 offset = (m_Grid.arrangement == UIGrid.Arrangement.Horizontal && m_Grid.maxPerLine <= 0)
			? new Vector3(-m_Grid.cellWidth * line, 0f, 0f)
			: (m_Grid.arrangement == UIGrid.Arrangement.Horizontal)
				? new Vector3(0f, m_Grid.cellHeight * line, 0f)
				: (m_Grid.maxPerLine > 0)
					? new Vector3(-m_Grid.cellWidth * line, 0f, 0f)
					: new Vector3(0f, m_Grid.cellHeight * line, 0f);

		SpringPanel.Begin(m_Panel.gameObject, m_StartPosition + offset, 13.0f);
	}
}
