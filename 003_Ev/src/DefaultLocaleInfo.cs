/*
 * Integer-keyed table of default text in Korean, English, Japanese, Chinese and Taiwanese, filled
 * through XmlOperator attributes.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class DefaultLocaleInfo {
    [Serializable]
	public class DefaultLocale {
		[XmlOperator.XmlAppendedValue("/Kor")]
		public string kor = string.Empty;

		[XmlOperator.XmlAppendedValue("/Eng")]
		public string eng = string.Empty;

		[XmlOperator.XmlAppendedValue("/Jpn")]
		public string jpn = string.Empty;

		[XmlOperator.XmlAppendedValue("/Chn")]
		public string chn = string.Empty;

		[XmlOperator.XmlAppendedValue("/Twn")]
		public string twn = string.Empty;
	}

	/// <summary>
	/// Each /DefaultLocale entry becomes a dictionary record whose language fields come from its
	/// child elements.
	/// </summary>
	[XmlOperator.XmlValueSet("/DefaultLocale")]
	public Dictionary<int, DefaultLocale> defaultLocale = new Dictionary<int, DefaultLocale>();
}
