// Stand-in for NGUI 2.x Localization: the strings of the current language. The dictionary of one
// language is given with Load; Get answers from it (the key itself when it has no entry).
using System.Collections.Generic;
using UnityEngine;

public class Localization : MonoBehaviour
{
	static Localization mInstance;

	string mLanguage = string.Empty;
	Dictionary<string, string> mDictionary = new Dictionary<string, string>();

	/// <summary>
	/// The active Localization, or null when there is none.
	/// </summary>
	public static Localization instance
	{
		get { return mInstance; }
	}

	public string currentLanguage
	{
		get { return mLanguage; }
	}

	void Awake()
	{
		if (mInstance == null) mInstance = this;
	}

	void OnDestroy()
	{
		if (mInstance == this) mInstance = null;
	}

	/// <summary>
	/// Makes the given language and its key -> text dictionary the current ones.
	/// </summary>
	public void Load(string language, Dictionary<string, string> dictionary)
	{
		mLanguage = language ?? string.Empty;
		mDictionary = (dictionary != null) ? new Dictionary<string, string>(dictionary) : new Dictionary<string, string>();
	}

	public string Get(string key)
	{
		string val;
		return (key != null && mDictionary.TryGetValue(key, out val)) ? val : key;
	}
}
