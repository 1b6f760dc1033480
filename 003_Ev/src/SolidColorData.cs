using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Solid colour effect: carries a single colour.
/// </summary>
public class SolidColorData : ShaderData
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
        shader = Shader.Find("Custom/SolidColor");

        if (null == shader)
        {
            DebugFileLogger.LogError("null == shader");
            return;
        }

        // Only _Color is captured and restored; any other property of the material is not kept.
        shaderDataInfo.color = target.GetColor("_Color");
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

        // 스킬 셰이더 적용.
        targets.Each(x =>
        {
            // The shader is assigned before _Color is set, so the colour is written on the solid
            // colour shader.
            x.shader = shader;
            x.SetColor("_Color", shaderDataInfo.color);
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
