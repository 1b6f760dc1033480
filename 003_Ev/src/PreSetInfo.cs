/*
 * XML-mapped data for a camera movement preset: a name plus points keyed by integer. Each point
 * carries a position, rotation, stay time, direction, preset default type, view binding flag and
 * damping. The XmlOperator attributes bind each field to an element path under its parent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Script Name   : PreSetInfo.cs
/// Made Project  : 이제 도망갈 수없다-Project 820
/// Description   : 카메라 이동 패턴.
/// </summary>
[System.Serializable]
public class PreSetInfo
{
	[XmlOperator.XmlValueSet("/Infos")]
	public Info info = new Info();

	[System.Serializable]
	public class Info
	{
		[XmlOperator.XmlAppendedValue("/Name")]
		public string name = string.Empty;

		[XmlOperator.XmlValueSet("/Points")]
		public Dictionary<int, Point> points = new Dictionary<int, Point>();

		[System.Serializable]
		public class Point
		{
			[XmlOperator.XmlAppendedValue("/ID")]
			public int id = -1;

			[XmlOperator.XmlAppendedValue("/Name")]
			public string name = string.Empty;

			[XmlOperator.XmlAppendedValue("/Position")]
			public Vector3 position = Vector3.zero;

			[XmlOperator.XmlAppendedValue("/Rotation")]
			public Vector3 rotation = Vector3.zero;

			[XmlOperator.XmlAppendedValue("/StayTime")]
			public float stayTime = 0.0f;

			/// <summary>
			/// -1 is the value left when the XML gives no direction.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Direction")]
			public int direction = -1;

			[XmlOperator.XmlAppendedValue("/CameraPresetDefaultTypes")]
			public CameraPresetDefaultTypes cameraPresetDefaultTypes;

			[XmlOperator.XmlAppendedValue("/LerpViewBinding")]
			public bool lerpViewBinding = false;

			/// <summary>
			/// 2.0 is the damping used when none is read.
			/// </summary>
			[XmlOperator.XmlAppendedValue("/Damping")]
			public float damping = 2.0f;
		}
	}
}
