/*
 * Shader name with outline and base colors (both black), plus outline, intensity and time values
 * at zero.
 */
using UnityEngine;

public class ShaderDataInfo
{
	public string shaderName = string.Empty;
	public Color outlineColor = Color.black;
	public float outline = 0f;
	public Color color = Color.black;
	public float intensity = 0f;
    public float time = 0;
}
