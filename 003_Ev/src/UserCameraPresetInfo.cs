/*
 * XML-mapped store of a user's camera settings keyed by integer. Each entry gives rotation,
 * height, distance, a preset type, lerp time and damping, plus a flag for default settings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Script Name   : UserCameraPresetInfo.cs
/// Made Project  : 이제 도망갈 수없다-Project 820
/// Description   : 유저의 카메라 세팅 정보를 보유하고있다.
/// </summary>
[System.Serializable]
public class UserCameraPresetInfo
{
	[XmlOperator.XmlValueSet("/UserPreset")]
	public Dictionary<int, UserPreset> userPreset = new Dictionary<int, UserPreset>();

	[System.Serializable]
	public class UserPreset
	{
		[XmlOperator.XmlAppendedValue("/IsDefault")]
		public bool isDefault = true;

		[XmlOperator.XmlAppendedValue("/Rotation")]
		public float rotation = 0.0f;

		[XmlOperator.XmlAppendedValue("/Height")]
		public float height = 0.0f;

		[XmlOperator.XmlAppendedValue("/Distance")]
		public float distance = 2.0f;

		[XmlOperator.XmlAppendedValue("/UserPresetInfoTypes")]
		public UserPresetInfoTypes userPresetInfoTypes = UserPresetInfoTypes.None;

		[XmlOperator.XmlAppendedValue("/LerpTime")]
		public float LerpTime = 0.0f;

		[XmlOperator.XmlAppendedValue("/Damping")]
		public float damping = 2.0f;
	}
}
