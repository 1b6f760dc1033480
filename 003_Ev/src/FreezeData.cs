using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Freeze effect: swaps the material's shader and sets a frost texture on _Emission.
/// </summary>
public class FreezeData : ShaderData
{
    // 셰이더 작성할때 입력한 프로퍼티.
    public Texture texFreezeEmission;

    public override void Initialize(ShaderDataInfo shaderInfo)
    {
        base.Initialize(shaderInfo);

        // 지정한 텍스쳐 만들기.
        texFreezeEmission = Resources.Load("Shader/Texture/FreezingTexture") as Texture;
        if (texFreezeEmission == null)
        {
            DebugFileLogger.LogError("null == texFreezeEmission");
            return;
        }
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
        shader = Shader.Find("Custom/Freeze");

        if (null == shader)
        {
            DebugFileLogger.LogError("null == shader");
            return;
        }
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

        // 스킬 셰이더 적용.
        if (null != texFreezeEmission)
        {
            targets.Each(x =>
            {
                x.shader = shader;
                x.SetTexture("_Emission", texFreezeEmission);
            });
        }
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
