using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Outline effect: carries the outline width and colour.
/// </summary>
public class OutlineToonShaderData : ShaderData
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
        shader = Shader.Find("Custom/OutlineToonShader");

        if (null == shader)
        {
            DebugFileLogger.LogError("null == shader");
            return;
        }

        // These are read from the material given to Load, so Reverse puts back the values it had
        // at Initialize time.
        shaderDataInfo.outline = target.GetFloat("_Outline");
        shaderDataInfo.outlineColor = target.GetColor("_OutlineColor");
    }

    // 셰이더 적용.
    public override void Play(IEnumerable<Material> targets)
    {
        // parameter 체크.
        if (null == targets)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        targets.Each(x =>
        {
            x.shader = shader;
            // For an instance made by Initialize, outline values come from the ShaderDataInfo
            // given by the caller.
            x.SetFloat("_Outline", shaderDataInfo.outline);
            x.SetColor("_OutlineColor", shaderDataInfo.outlineColor);
        });
    }

    // 원래 셰이더 적용.
    public override void Reverse(IEnumerable<Material> targets)
    {
        // parameter 체크.
        if (null == targets)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        // 원본 셰이더 적용.
        this.Play(targets);
    }

    public override void Release()
    {
    }
}
