/*
 * Swaps the shader on every material under a root object by stacking shader-effect components on
 * this object and unwinding them in order. Initialize gathers the materials and adds a component
 * for the first material's current shader; its Load captures that shader's present values, and it
 * is kept at index 0. ApplyShader appends a component set up from a ShaderDataInfo and starts a
 * coroutine that plays it, waits its time, then calls StopShader. StopShader removes that entry
 * and re-applies the newest one left. Initialize must run first, because ApplyShader refuses to
 * run while no materials are registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using UnityEngine;

public class ShaderController : MonoBehaviour
{
    /// <summary>
    /// The entry last applied to the materials; StopShader compares against it so the same entry is
    /// not applied twice in a row.
    /// </summary>
    private ShaderData m_CurrentShaderData;
    /// <summary>
    /// Index 0 is the captured original and later entries follow in apply order, so the last
    /// element is the one to fall back to.
    /// </summary>
    private List<ShaderData> m_ShaderDatas = new List<ShaderData>();
    private List<Material> m_Materials = new List<Material>();

    public void Initialize(GameObject root)
    {
        if (null == root)
        {
            DebugFileLogger.LogError("null == root");
            return;
        }

        // Reset all three so that calling Initialize again starts from an empty stack.
        m_ShaderDatas.Clear();
        m_CurrentShaderData = null;
        m_Materials.Clear();

        // 모든 material 등록
        root.RunRecursively(x =>
        {
            // Renderers without a material are skipped, so the list can end up empty and stop
            // setup below.
            if (null != x.renderer && null != x.renderer.material)
            {
                m_Materials.Add(x.renderer.material);
            }
        });

        if (m_Materials.Count == 0)
        {
            DebugFileLogger.LogError("m_Materials.Count == 0");
            return;
        }

        // shader name에서 Custom/ + ' ' 부분만 따와서 클래스 이름을 만든다.
        string[] tokens = m_Materials[0].shader.name.Split('/');

        // The shader name decides the component type, e.g. "Custom/SolidColor" splits into two
        // tokens and gives "SolidColorData"; names with no slash, or with more than one, are
        // rejected.
        if (tokens.Length != 2)
        {
            DebugFileLogger.LogError("Use Custom Shader Only");
            return;
        }

        // 원본 클래스 등록. 원본클래스는 스킬매니져로 넘어오지 않은 원본 셰이더를 기억/복구하는 용도으로만 사용한다.
        StringBuilder typeName = new StringBuilder();
        typeName.Append(tokens[1]);
        typeName.Append("Data");

        // AddComponent by type name relies on a ShaderData subclass whose name exactly matches the
        // built string.
        ShaderData oridinalShaderData = (ShaderData)gameObject.AddComponent(typeName.ToString());

        if (null == oridinalShaderData)
        {
            DebugFileLogger.LogError("null == oridinalShaderData " + typeName.ToString());
            return;
        }

        // 원본 셰이더 저장.
        oridinalShaderData.Load(m_Materials[0]);

        // 원본을 먼저 등록.
        m_ShaderDatas.Add(oridinalShaderData);
    }

    public void ApplyShader(ShaderDataInfo shaderDataInfo)
    {
        if (null == shaderDataInfo)
        {
            DebugFileLogger.LogError("null == shaderDataInfo");
            return;
        }

        // Zero or negative durations are rejected before anything is added.
        if (shaderDataInfo.time < float.Epsilon)
        {
            DebugFileLogger.LogError("shaderDataInfo.time < float.Epsilon");
            return;
        }

        if (m_Materials.Count == 0)
        {
            DebugFileLogger.LogError("m_Materials.Count == 0");
            return;
        }

        // shader name에서 Custom/ + ' ' 부분만 따와서 클래스 이름을 만든다.
        string[] tokens = shaderDataInfo.shaderName.Split('/');

        if (tokens.Length != 2)
        {
            DebugFileLogger.LogError("Use Custom Shader Only " + shaderDataInfo.shaderName);
            return;
        }

        StringBuilder typeName = new StringBuilder();
        typeName.Append(tokens[1]);
        typeName.Append("Data");

        // 자신의 타입 클래스 등록.
        ShaderData shaderData = (ShaderData)gameObject.AddComponent(typeName.ToString());

        if (null == shaderData)
        {
            DebugFileLogger.LogError("null == shaderData " + typeName.ToString());
            return;
        }

        // 리스트에 등록.
        m_ShaderDatas.Add(shaderData);

        // 정보를 설정.
        shaderData.Initialize(shaderDataInfo);

        // 셰이더 적용.
        m_CurrentShaderData = shaderData;

        // Nothing is played here; the coroutine calls Play on the materials and later stops the
        // effect.
        if (shaderDataInfo.time > 0f)
        {
            // 타임 지정했을 경우 해당 시간 이후에 해슬(셰이더 종료)하는 코루틴.
            this.StartCoroutineEx("WaitingEndOfShaderEffect", shaderData);
        }
    }

    public void CancelShader(string shaderName)
    {
        if (string.IsNullOrEmpty(shaderName))
        {
            return;
        }

        // Every entry with that shader name is stopped, not just one; ToList copies the matches so
        // StopShader can remove them from m_ShaderDatas during the loop.
        List<ShaderData> removeTargetShaderData = m_ShaderDatas.Where(x => x.shaderDataInfo != null && x.shaderDataInfo.shaderName == shaderName).ToList();

        if (removeTargetShaderData.Count() > 0)
        {
            removeTargetShaderData.Each(x =>
            {
                // 셰이더 중지.
                this.StopShader(x);
            });
        }
    }

    public void Stop()
    {
        // 등록된 셰이더 정보가 있는 경우에만 원본으로 돌린다.
        if (null != m_ShaderDatas && m_ShaderDatas.Count > 0)
        {
            // 데이터를 역방향으로 되돌림.
            ShaderData oridinalShaderData = null;

            // The original entry's Reverse calls its Play with the values captured by Load, so the
            // materials return to their starting shader.
            if (m_ShaderDatas.Count > 0)
            {
                // 원본 데이터를 shaderdataList의 첫번째 index에 넣어둔다.
                oridinalShaderData = m_ShaderDatas[0];

                // 원본 데이터가 있을 경우 되돌림.
                if (null != oridinalShaderData)
                {
                    oridinalShaderData.Reverse(m_Materials.AsEnumerable());
                }
            }
        }

        // 등록된 모든 셰이더 정보를 날린다.
        m_CurrentShaderData = null;

        if (null != m_Materials)
        {
            // With the list emptied, ApplyShader rejects calls until Initialize runs again.
            m_Materials.Clear();
        }

        // 이 스크립트로 실행되는 모든 코루틴을 종료.
        this.StopAllCoroutineEx();
    }

    public void Pause()
    {
    }

    public void Resume()
    {
    }

    public void Release()
    {
        this.Stop();
    }

    /// <summary>
    /// Runs one effect for shaderDataInfo.time and then unwinds it through StopShader.
    /// </summary>
    private IEnumerator WaitingEndOfShaderEffect(ShaderData shaderData)
    {
        if (null == shaderData)
        {
            DebugFileLogger.LogError("null == shaderData");
            yield break;
        }

        if (null == shaderData.shaderDataInfo)
        {
            DebugFileLogger.LogError("null == shaderData.shaderDataInfo");
            yield break;
        }

        // 셰이더 재생.
        shaderData.Play(m_Materials.AsEnumerable());

        // 셰이더 재생시간.
        yield return new Ev.WaitForSeccond(shaderData.shaderDataInfo.time);

        // 셰이더 효과 중지.
        this.StopShader(shaderData);
    }

    /// <summary>
    /// Example: with [original, A, B] and B current, stopping A leaves B last and current, so
    /// nothing is re-applied; stopping B leaves A last, which differs from current, so A is applied
    /// again and becomes current.
    /// </summary>
    private void StopShader(ShaderData shaderData)
    {
        if (null == shaderData)
        {
            return;
        }

        // 해당 데이터는 리스트에서 날림.
        m_ShaderDatas.Remove(shaderData);

        // 직전 테이터가 있다면 해당 셰이더로 진행.
        ShaderData prevShaderData = m_ShaderDatas.Count > 0 ? m_ShaderDatas[m_ShaderDatas.Count - 1] : null;

        if (null != prevShaderData)
        {
            if (prevShaderData != m_CurrentShaderData)
            {
                // 의존성으로 다시 선언됨.
                prevShaderData.Reverse(m_Materials.AsEnumerable());

                m_CurrentShaderData = prevShaderData;
            }
        }

        if (null != shaderData)
        {
            shaderData.Release();
            // The component is destroyed at once instead of at the end of the frame.
            UnityEngine.GameObject.DestroyImmediate(shaderData);
            shaderData = null;// 메모리부족.
        }
    }
}
