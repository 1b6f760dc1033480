/*
 * Plain data classes that describe changes to UI properties and simple animations. Each one
 * inherits the target name, property name, auto-reverse flag, delay and duration from
 * ChangePropertyInfo, and adds the values it needs.
 */
using Ev;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Base settings shared by every change; delay and duration default to zero and autoReverse to
/// false.
/// </summary>
public class ChangePropertyInfo
{
	public string target = string.Empty;
	public string propertyName = string.Empty;
	public bool autoReverse = false;
	public float delay = 0.0f;
	public float duration = 0.0f;
}
public class ChangeColorInfo : ChangePropertyInfo
{
    public Color color = Color.white;
}
public class ChangeSizeInfo : ChangePropertyInfo
{
    public Vector3 scale = Vector3.one;
}
public class ChangeSpriteInfo : ChangePropertyInfo
{
    public string spriteName = string.Empty;
}
public class ChangeTextInfo : ChangePropertyInfo
{
    public string text = string.Empty;
}
public class ChangePositionInfo : ChangePropertyInfo
{
    public Vector3 pos = Vector3.zero;
}
public class AlternateInfo : ChangePropertyInfo
{
    public float tickTime = 0;
}
/// <summary>
/// Frame animation settings: the animation name, the first index and the frame count, the time per
/// frame, and whether it loops.
/// </summary>
public class SequenceAnimInfo : ChangePropertyInfo
{
    public float tickTime = 0;
    public bool loop = false;
    public string animName;
    public int startIndex;
    public int maxCount;
}
public class FadeInOutInfo : ChangePropertyInfo
{
    public bool synLoadMap = true;
}
public class MoveAnimInfo : ChangePropertyInfo
{
    public Vector3 distPosition;
    public bool loop = false;
    public float tickRatio = 0;
}
public class ScaleAnimInfo : ChangePropertyInfo
{
    public float distScale;
    public bool loop = false;
    public float tickRatio = 0;
}
/// <summary>
/// This derives from ChangePositionInfo rather than ChangePropertyInfo, so it also carries a pos
/// field besides its target rotation.
/// </summary>
public class RotateAnimInfo : ChangePositionInfo
{
    public Vector3 distRotation;
    public bool loop = false;
    public float tickRatio = 0;
}
