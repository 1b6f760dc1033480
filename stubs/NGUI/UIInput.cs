// Stand-in for NGUI 2.x UIInput: a text field drawn by its label. Typed characters arrive as the OnInput
// message (backspace deletes the last one); Enter submits: functionName is sent to eventReceiver (its
// own object when none is set) and the field is deselected. An empty, unselected field shows defaultText.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public UILabel label;
	public GameObject eventReceiver;
	public string functionName = string.Empty;

	string mText = string.Empty;
	string mDefaultText = string.Empty;
	bool mSelected = false;
	bool mDoInit = true;

	public string defaultText
	{
		get { return mDefaultText; }
		set
		{
			mDefaultText = value ?? string.Empty;
			UpdateLabel();
		}
	}

	public string text
	{
		get
		{
			if (mDoInit) Init();
			return mText;
		}
		set
		{
			if (mDoInit) Init();
			mText = value ?? string.Empty;
			UpdateLabel();
		}
	}

	public bool selected
	{
		get { return mSelected; }
		set
		{
			if (mDoInit) Init();
			mSelected = value;
			UpdateLabel();
		}
	}

	/// <summary>
	/// Finds the label (the first one below the field when none is set) and takes its text as the
	/// default text. Runs once.
	/// </summary>
	public void Init()
	{
		if (!mDoInit) return;
		mDoInit = false;

		if (label == null) label = GetComponentInChildren<UILabel>();
		if (label != null && string.IsNullOrEmpty(mDefaultText)) mDefaultText = label.text;
	}

	void Start()
	{
		Init();
	}

	void OnInput(string input)
	{
		if (!mSelected || !enabled) return;
		if (mDoInit) Init();

		for (int i = 0; i < input.Length; ++i)
		{
			char c = input[i];

			if (c == '\b')
			{
				if (mText.Length > 0) mText = mText.Substring(0, mText.Length - 1);
			}
			else if (c == '\r' || c == '\n')
			{
				UpdateLabel();
				Submit();
				return;
			}
			else if (c >= ' ')
			{
				mText += c;
			}
		}

		UpdateLabel();
	}

	void Submit()
	{
		GameObject receiver = (eventReceiver != null) ? eventReceiver : gameObject;

		if (!string.IsNullOrEmpty(functionName))
		{
			receiver.SendMessage(functionName, mText, SendMessageOptions.DontRequireReceiver);
		}

		selected = false;
	}

	void UpdateLabel()
	{
		if (label == null) return;
		label.text = (mText.Length == 0 && !mSelected) ? mDefaultText : mText;
	}
}
