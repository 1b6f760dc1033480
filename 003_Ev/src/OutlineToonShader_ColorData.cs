using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Colour effect: carries a tint colour and an intensity.
/// </summary>
public class OutlineToonShader_ColorData : ShaderData
{
    public override void Initialize(ShaderDataInfo shaderInfo)
    {
        base.Initialize(shaderInfo);
    }

    // 부에서 사용한 셰이더용도로 work.
    public override void Load(Material target)
    {
        base.Load(target);

        // parameter 체크.
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        // 부에서 사용한 셰이더를 찾아서 serializer 에서 원하는 Initialize() 을 사용하여 ShaderDataInfo 데이터를 만든다.
        shader = Shader.Find("Custom/OutlineToonShader_Color");

        if (null == shader)
        {
            DebugFileLogger.LogError("null == shader");
            return;
        }

        // 색, 밝기.
        shaderDataInfo.color = target.GetColor("_Color");
        shaderDataInfo.intensity = target.GetFloat("_Intensity");
    }

    // 셰이더 적용.
    public override void Play(IEnumerable<Material> targets)
    {
        // parameter 체크.
        if (null == targets)
        {
            DebugFileLogger.LogError("null == targets");
            return;
        }

        targets.Each(x =>
        {
            // The shader is set first, then the properties, so they are written on the shader that
            // owns them.
            x.shader = shader;
            x.SetColor("_Color", shaderDataInfo.color);
            x.SetFloat("_Intensity", shaderDataInfo.intensity);
        });
    }

    // 원래 셰이더 적용.
    public override void Reverse(IEnumerable<Material> targets)
    {
        // parameter 체크.
        if (null == targets)
        {
            DebugFileLogger.LogError("null == targets");
            return;
        }

        // 원본 셰이더 적용.
        this.Play(targets);
    }

    public override void Release()
    {
    }
}
