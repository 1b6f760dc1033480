using System.Collections.Generic;

using UnityEngine;

// 셰이더 정보를 설정해놓고 ShaderController 에서 셰이더 재생할 때 원하는 ShaderData 를 찾아서 재생시킨다.
// 재생에 필요한 정보는 원본셰이더 정보와 shaderdatainfo 정보를 갖고있다.
public abstract class ShaderData : MonoBehaviour
{
    public ShaderDataInfo shaderDataInfo = null;
    public Shader shader = null;

    public virtual void Initialize(ShaderDataInfo shaderInfo)
    {
        // 셰이더 정보.
        if (null == shaderInfo)
        {
            DebugFileLogger.LogError("null == shaderInfo");
            return;
        }

        // 셰이더 정보를 설정.
        this.shaderDataInfo = shaderInfo;

        // 셰이더를 찾아서 기록해둔다.
        this.shader = Shader.Find(shaderInfo.shaderName);

        if (null == shader)
        {
            DebugFileLogger.LogError("null == shader");
            return;
        }
    }

    // 셰이더 클래스마다 load 되는 셰이더 정보가 다르다.
    public virtual void Load(Material target)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in ShaderDat::Load");
            return;
        }

        // 원본 셰이더 정보.
        this.shaderDataInfo = new ShaderDataInfo();
    }

    // 셰이더 클래스별로 원하는 셰이더를 적용시킨다.
    public abstract void Play(IEnumerable<Material> targets);

    // 원래 상태로 되돌림.
    public abstract void Reverse(IEnumerable<Material> targets);

    // 메모리 해제해야함.
    public abstract void Release();
}
