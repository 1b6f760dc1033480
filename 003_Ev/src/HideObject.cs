/*
 * Each physics step, this makes map geometry between this object and a target Unit
 * semi-transparent and restores it once it no longer blocks the view. Fading swaps the
 * "Toon/Lighted Outline" shader for its transparent variant and sets alpha to collisionAlpha.
 * Start resolves both shaders and builds a layer mask. ChangeTarget sets the weakly held target.
 * FixedUpdate collects blocking materials from box colliders under the current map and from a
 * raycast toward the target. _fadedMats holds the materials currently swapped, and
 * _activeFadedMats holds those found blocking in this step. Materials that are faded but no longer
 * blocking get the opaque shader back.
 */
using System.Collections.Generic;
using System.Linq;
using Pathfinding;
using UnityEngine;

using Ev;

// 오브젝트를 숨겨준다.
public class HideObject : MonoBehaviour
{
	/// <summary>
	/// Every layer bit except WorldMapObject, so the raycast ignores that layer.
	/// </summary>
	LayerMask m_layertoignore;

	public float collisionAlpha = 0.5f;     // 반투명의 정도.
	public float collisionFadeSpeed = 1f;   // 어떠한 것이 반투명해질 때 걸리는 시간.

	Shader m_CustomOutlineShader = null;
	Shader m_CustomTransparentOutlineShader = null;

	/// <summary>
	/// Persists across steps so each material's shader and alpha are changed only once while it
	/// stays faded.
	/// </summary>
	List<Material> _fadedMats = new List<Material>();
	List<Material> _activeFadedMats = new List<Material>();

	WeakReferenceEx<Unit> m_Target = new WeakReferenceEx<Unit>();
	
	#region Override MonoBehaviour

	void Start()
	{
		// Ignore Get WorldMapObject
		m_layertoignore = ~(1 << LayerMask.NameToLayer("WorldMapObject"));

		m_CustomOutlineShader = Shader.Find("Toon/Lighted Outline");
		if (null == m_CustomOutlineShader)
		{
			DebugFileLogger.LogError("null != m_CustomOutlineShader");
			return;
		}

		m_CustomTransparentOutlineShader = Shader.Find("Toon/Transparent/Lighted Outline");
		if (null == m_CustomTransparentOutlineShader)
		{
			DebugFileLogger.LogError("null != m_CustomTransparentOutlineShader");
			return;
		}
	}

	void OnDestroy()
	{
		// FixedUpdate checks for null first, so clearing this stops all further work.
		m_Target = null;
	}

	void FixedUpdate()
	{
		if (null == m_Target)
		{
			return;
		}

		if (null == m_Target.Target)
		{
			return;
		}

		if (false == m_Target.Target.isAlive)
		{
			return;
		}

		if (null == AstarPath.active)
		{
			return;
		}

		// Cleared before the map check, so a null map returns with this list empty and nothing
		// restored.
		_activeFadedMats.Clear();

		Map map = MapMgr.instance.currentMap;

		if (null == map)
		{
			return;
		}


		// Box colliders whose bounds intersect this region are treated as obstructions.
		Bounds bound = MathEx.CreateBounds(transform.position, m_Target.Target.transform.position, 0.95f, 30f, 1f);
		NNInfo p1 = AstarPath.active.GetNearest(transform.position);
		NNInfo p2 = AstarPath.active.GetNearest(m_Target.Target.transform.position);

		// 보이지 않는 오브젝트.
		if (p1.node.walkable && false == Pathfinding.PathUtilities.IsPathPossible(p1.node, p2.node))
		{
			// Returning here also skips the restore step, so materials already faded stay faded.
			return;
		}

		map.transform.DoRecursively(x =>
			{
				if (null != x.collider)
				{
					// 콜라이더가 박스 형태인 경우 처리.
					if (x.collider is BoxCollider)
					{
						BoxCollider collider = (x.collider as BoxCollider);

						if (bound.Intersects(collider.bounds) && null != collider.transform.gameObject.renderer)
						{
							// Reading renderer.materials gives per-renderer instances, so shader
							// changes affect only that object, and the same references come back
							// for the Contains checks.
							Material[] materials = collider.transform.gameObject.renderer.materials;

							foreach (Material mat in materials)
							{
								// Change shader
								if ("Toon/Lighted Outline" == mat.shader.name && false == _fadedMats.Contains(mat))
								{
									mat.shader = m_CustomTransparentOutlineShader;
									_fadedMats.Add(mat);

									// Change fade
									Color color = mat.color;
									color.a = collisionAlpha;
									mat.color = color;
								}

								// This may add a duplicate, which is harmless because the list is
								// only used for Contains checks.
								_activeFadedMats.Add(mat);
							}
						}

						// 자신의 콜라이더에 다른 오브젝트가 들어온 경우
						if (collider.bounds.Contains(transform.position) && null != collider.transform.gameObject.renderer)
						{
							Material[] materials = collider.transform.gameObject.renderer.materials;

							foreach (Material mat in materials)
							{
								// Change shader
								if ("Toon/Lighted Outline" == mat.shader.name && false == _fadedMats.Contains(mat))
								{
									mat.shader = m_CustomTransparentOutlineShader;
									_fadedMats.Add(mat);

									// Change fade
									Color color = mat.color;
									color.a = collisionAlpha;
									mat.color = color;
								}

								_activeFadedMats.Add(mat);
							}
						}
					}
				}
			});


		// The ray covers 95% of the distance to the target, so 10 units apart gives a 9.5-unit ray
		// and surfaces right at the target are not hit.
		RaycastHit[] hits = Physics.RaycastAll(transform.position, m_Target.Target.transform.position - transform.position, Vector3.Distance(m_Target.Target.transform.position, transform.position) * 0.95f, m_layertoignore);

		foreach (RaycastHit hit in hits)
		{
			if (null != hit.transform.gameObject.renderer)
			{
				Material[] materials = hit.transform.gameObject.renderer.materials;

				foreach (Material mat in materials)
				{
					// Change shader
					if ("Toon/Lighted Outline" == mat.shader.name && false == _fadedMats.Contains(mat))
					{
						mat.shader = m_CustomTransparentOutlineShader;
						_fadedMats.Add(mat);

						// Change fade
						Color color = mat.color;
						color.a = collisionAlpha;
						mat.color = color;
					}

					if (false == _activeFadedMats.Contains(mat))
					{
						_activeFadedMats.Add(mat);
					}
				}
			}
		}

		// Only the shader is restored; the alpha set when fading stays in the material color.
		var removeMats = _fadedMats.Where(x => false == _activeFadedMats.Contains(x)).ToList();
		removeMats.Each(x =>
			{
				_fadedMats.Remove(x);
				x.shader = m_CustomOutlineShader;
			});
	}

	#endregion // Override MonoBehaviour

	/// <summary>
	/// A null target logs an error and keeps the previous target.
	/// </summary>
	public void ChangeTarget(Unit target)
	{
		if (null == target)
		{
			DebugFileLogger.LogError("target == null");
			return;
		}

		m_Target.Target = target;
	}
}
