using UnityEngine;

/// <summary>
/// Localize widgets for the current language.
/// </summary>

[RequireComponent(typeof(UIWidget))]
[AddComponentMenu("NGUI/UI/Localize")]
public class UILocalize : MonoBehaviour
{
	public string key;

	bool mStarted = false;
	string mLanguage = string.Empty;

	// Updated by localization
	void OnLocalize(Localization loc) { if ( mLanguage != loc.currentLanguage ) Localize(); }
		
	// Localize the widget on enable, but only if it has been started already
	void OnEnable () { if (mStarted && Localization.instance != null) Localize(); }

	// Localize the widget on awake
	void Awake () { mStarted = true; if (Localization.instance != null) Localize(); }

	/// <summary>
	/// Force-localize the widget.
	/// </summary>

	public void Localize ()
	{
		var loc = Localization.instance;
		var widget = GetComponent<UIWidget>();
		var lbl = widget as UILabel;
		var sprite = widget as UISprite;

		// If no localization key has been specified, use the label's text as the key
		if ( string.IsNullOrEmpty( mLanguage ) && string.IsNullOrEmpty( key ) && lbl != null )
		{
			key = lbl.text.Replace("@", string.Empty);
		}

		// If we still don't have a key, leave the value as blank
		string val = string.IsNullOrEmpty(key) ? string.Empty : loc.Get(key);

		if (lbl != null)
		{
			// For an input field's own label, the default text is also replaced, so a placeholder
			// shows in the new language.
			UIInput input = NGUITools.FindInParents<UIInput>(lbl.gameObject);
			if (input != null && input.label == lbl)
			{
				input.Init();
				input.defaultText = val;
				input.label.text = val;
			}
			else
			{
				lbl.text = val;
			}
		}
		else if (sprite != null)
		{
			// For a sprite, the localized value is used as the sprite name, and its size is reset
			// to match.
			sprite.spriteName = val;
			sprite.MakePixelPerfect();
		}

		mLanguage = loc.currentLanguage;
	}
}
