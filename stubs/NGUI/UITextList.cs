// Stand-in for NGUI 2.x UITextList: a list of text lines (a chat log) shown in its textLabel, no wider than maxWidth.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	public UILabel textLabel;
	public float maxWidth = 0f;

	List<string> mParagraphs = new List<string>();

	public void Add(string text)
	{
		mParagraphs.Add(text ?? string.Empty);
		UpdateVisibleText();
	}

	public void Clear()
	{
		mParagraphs.Clear();
		UpdateVisibleText();
	}

	void UpdateVisibleText()
	{
		if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs);
	}
}
