/*
 * Pairs a group id with a tree node in one small value type.
 */
using UnityEngine;

public struct GroupPointInfo
{
	public int groupId;
	public TreeNode node;

	public GroupPointInfo( int g, TreeNode n)
	{
		groupId = g;
		node = n;
	}
}
