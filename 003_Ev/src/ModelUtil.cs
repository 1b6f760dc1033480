using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers for character models.
/// </summary>
public static class ModelUtil
{
	/// <summary>
	/// The prefab name of the character with that id in the character master, or an empty string.
	/// </summary>
	public static string CharacterIDToName(int characterId)
	{
		foreach (lego.CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
		{
			if (characterMaster.character_id == characterId)
			{
				return characterMaster.prefabname;
			}
		}
		DebugFileLogger.LogError("Not Found character_id " + characterId);
		return string.Empty;
	}

	/// <summary>
	/// Calls action on each direct child; the children are listed first, so action may destroy
	/// or move them.
	/// </summary>
	public static void EachChild(Transform parent, Action<Transform> action)
	{
		if (null == parent)
		{
			return;
		}
		List<Transform> children = new List<Transform>();
		foreach (Transform child in parent)
		{
			children.Add(child);
		}
		children.ForEach(action);
	}
}
