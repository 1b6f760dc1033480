// Stand-in for NGUI 2.x UILabel: a text widget. It keeps its text, font, line width and password flag.
using UnityEngine;

public class UILabel : UIWidget
{
	[SerializeField] UIFont mFont;
	[SerializeField] string mText = string.Empty;
	[SerializeField] int mLineWidth = 0;
	[SerializeField] bool mPassword = false;

	public UIFont font
	{
		get { return mFont; }
		set { mFont = value; }
	}

	public string text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}

	/// <summary>
	/// Maximum width of a line; 0 means no limit.
	/// </summary>
	public int lineWidth
	{
		get { return mLineWidth; }
		set { mLineWidth = value; }
	}

	public bool password
	{
		get { return mPassword; }
		set { mPassword = value; }
	}
}
