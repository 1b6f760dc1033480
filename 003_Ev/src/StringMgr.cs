/// <summary>
/// Texts of the locale table by their key.
/// </summary>
public class StringMgr
{
	private static StringMgr m_Instance = new StringMgr();
	public static StringMgr instance
	{
		get { return m_Instance; }
	}

	/// <summary>
	/// The locale text of that key, or an empty string when the table has none.
	/// </summary>
	public string GetText(string key)
	{
		string text;
		var locales = GameMain.instance.GetLocale_Dic();
		if (null == locales || string.IsNullOrEmpty(key) || !locales.TryGetValue(key, out text))
		{
			DebugFileLogger.LogError("Not Found Locale Text " + key);
			return string.Empty;
		}
		return text;
	}
}
