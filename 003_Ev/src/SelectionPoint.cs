/*
 * Marks a map point as selected by giving its renderer the selection material and putting it back
 * every frame if anything changes it. Init must be called with a material, on an object that also
 * has a MapPoint. On destroy, the point's own material is restored through UpdateMaterial.
 */
using UnityEngine;

/// <summary>
/// Map point 선택 표시
/// </summary>
public class SelectionPoint : MonoBehaviour 
{
	#region member variables.
	private MapPoint m_MapPoint = null;
	
	private Material m_SelectMaterial = null;
	#endregion

	#region methods.
	public void Init (Material selectMaterial) 
	{
		if( null == selectMaterial )
		{
			DebugFileLogger.LogError("null == selectMaterial");
			return;
		}
		
		m_MapPoint = gameObject.GetComponent<MapPoint>();
		if( null == m_MapPoint )
		{
			DebugFileLogger.LogError("null == m_MapPoint");
			return;
		}
		
		m_SelectMaterial = selectMaterial;
		
		m_MapPoint.gameObject.renderer.material = m_SelectMaterial;
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update() 
	{
		if( null == m_MapPoint )
		{
			return;
		}

		// The shared material is compared and assigned, so another material set on the renderer is
		// replaced on the next frame.
		if( m_MapPoint.gameObject.renderer.sharedMaterial != m_SelectMaterial )
		{
			m_MapPoint.gameObject.renderer.sharedMaterial = m_SelectMaterial;
		}
	}

	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	void OnDestroy() 
	{
		if (   null != m_MapPoint 
			&& MapPointTypes.DecalPoint == m_MapPoint.mapPointType
			&& m_MapPoint.transform.childCount > 0 
			)
		{
			// Decal points that have a child get their decal switched to the Unlit/Transparent
			// shader before the point's material is updated.
			MeshRenderer component = (MeshRenderer)m_MapPoint.decalObject.GetComponent<MeshRenderer>();
			component.material.shader = Shader.Find("Unlit/Transparent");
		}
		
		if( null != m_MapPoint )
		{
			m_MapPoint.UpdateMaterial();
			m_MapPoint = null;
		}
	}
	#endregion
}
