// Stand-in for NGUI 2.x UICheckbox: a checkbox or, with radioButtonRoot set, a radio button among the
// checkboxes under that root. A click (the OnClick message) flips it; each change of state shows or
// hides checkSprite and sends functionName to eventReceiver with the new state.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public UISprite checkSprite;
	public bool startsChecked = true;
	public Transform radioButtonRoot;
	public bool optionCanBeNone = false;
	public GameObject eventReceiver;
	public string functionName;

	bool mChecked = true;
	bool mStarted = false;

	public bool isChecked
	{
		get { return mChecked; }
		set
		{
			// A radio button is not turned off by itself unless the group may have none on.
			if (radioButtonRoot == null || value || optionCanBeNone || !mStarted) Set(value);
		}
	}

	void Start()
	{
		mChecked = !startsChecked;
		mStarted = true;
		Set(startsChecked);
	}

	void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}

	void Set(bool state)
	{
		if (!mStarted)
		{
			mChecked = state;
			startsChecked = state;
			ShowCheck(state);
			return;
		}

		if (mChecked == state) return;

		if (radioButtonRoot != null && state)
		{
			UICheckbox[] group = radioButtonRoot.GetComponentsInChildren<UICheckbox>(true);
			for (int i = 0; i < group.Length; ++i)
			{
				UICheckbox other = group[i];
				if (other != this && other.radioButtonRoot == radioButtonRoot) other.Set(false);
			}
		}

		mChecked = state;
		ShowCheck(state);

		if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
		{
			eventReceiver.SendMessage(functionName, mChecked, SendMessageOptions.DontRequireReceiver);
		}
	}

	void ShowCheck(bool state)
	{
		if (checkSprite == null) return;
		Color c = checkSprite.color;
		c.a = state ? 1f : 0f;
		checkSprite.color = c;
	}
}
