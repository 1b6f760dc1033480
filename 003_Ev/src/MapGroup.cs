/*
 * A tree node that groups MapPoint children into a free set, a line, a two-point warp gate or a
 * four-point area. Whenever the type, the property object or the children change, UdpateProperties
 * re-tags each child's pointMaterialType by its role, such as the start and end of a line.
 * AddChild and RemoveChild also set or reset each point's groupId, while AttachChild only inserts
 * and re-tags. The display text encodes the name and type, and its setter recovers only the name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public class MapGroup : TreeNode
{
	public bool isDraw = true;
	
	public int groupId = 0;
	
	#region Material
	Material lineMaterial;
	#endregion

	/// <summary>
	/// Group Type
	/// </summary>
	[SerializeField]
	MapGroupTypes m_mapGroupType;
	public MapGroupTypes mapGroupType 
	{
		get { return m_mapGroupType; }
		set
		{
			m_mapGroupType = value;
			
			UdpateProperties();
		}
	}

	/// <summary>
	/// Property
	/// </summary>
	[SerializeField]
	MapGroupProperty m_Property = new MapGroupProperty();
	public MapGroupProperty property { 
		get { return m_Property; }
		set { 
			m_Property = value; 

			UdpateProperties();
		}
	}
	
	/// <summary>
	/// Area
	/// </summary>
	MapAreaProperty m_AreaProperty = new MapAreaProperty();
	public MapAreaProperty areaProperty {
		get { return m_AreaProperty; }
		set { m_AreaProperty = value; }
	}
	
	/// <summary>
	/// Line Color
	/// </summary>
	[SerializeField]
	Color lineColor = Color.black;

	/// <summary>
	/// Builds "name(Type)", adding the line type for lines; the setter keeps only the text before
	/// the first '(', so "Road(Area)" sets the name "Road".
	/// </summary>
	public override string text 
	{
		get 
		{
			var sb = new StringBuilder();
			sb.Append(gameObject.name);
			sb.Append("(");
			sb.Append(mapGroupType.ToString());
			
			if(mapGroupType == MapGroupTypes.Line)
			{
				sb.Append(",");
				sb.Append(property.lineType.ToString());	
			}
			
			sb.Append(")");
			return sb.ToString();
		}
		set
		{
			var texts = value.Split('(');
			if(texts.Length >= 2)
			{
				gameObject.name = texts[0];	
			}
			else
			{
				gameObject.name = value;	
			}
		}
	}
	
	public int requirePointNumber
	{
		get
		{ 
			// Line and every unlisted type, Free included, return -1; the unlisted ones log an
			// error first.
			switch(m_mapGroupType)
			{
				case MapGroupTypes.Line:	return -1;
				case MapGroupTypes.WrapGate:return 2;
				case MapGroupTypes.Area:	return 4;
			}
			
			DebugFileLogger.LogError("m_mapGroupType Error " + m_mapGroupType);
			return -1;
		}
	}

	void Start()
	{
		CreateLineMaterial();
	}
	
	void OnDestroy()
	{
		Release();
	}
	
	public void Release()
	{
		// After release, the property and areaProperty getters return null.
		m_Property = null;
		m_AreaProperty = null;
	}
	
	void CreateLineMaterial()
	{
		// The material is built once from inline shader source and hidden, so it is neither shown
		// in the hierarchy nor saved with the scene.
		if (!lineMaterial) {
			lineMaterial = new Material( "Shader \"Lines/Colored Blended\" {" +
			                            "SubShader { Pass { " +
			                            "    Blend SrcAlpha OneMinusSrcAlpha " +
			                            "    ZWrite Off Cull Front Fog { Mode Off } " +
			                            "} } }" );
			lineMaterial.hideFlags = HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
		}
	}
	
	public void UdpateProperties()
	{
		// With no children there is nothing to tag; WrapGate and Area also leave the points
		// untouched unless the count is exactly 2 or 4.
		if (m_Children.Count == 0) { return; }
			
		if (mapGroupType == MapGroupTypes.Free)
		{
			m_Children.Each(x=> {
				var point = x.gameObject.GetComponent<MapPoint>();
				if (null != point)
				{
					point.pointMaterialType = PointMaterialTypes.IncludeConvex;
				}
			});
		}
		else if (mapGroupType == MapGroupTypes.Line)
		{
			if (m_Children.Count > 0)
			{
				var start = m_Children[0];
				var end = m_Children[m_Children.Count - 1];
				
				m_Children.Each(x=> {
					var point = x.gameObject.GetComponent<MapPoint>();
					if (null != point)
					{
						// With a single child, start and end are the same node and this branch
						// wins, so it is tagged CameraPathStart.
						if (x == start)
						{
							point.pointMaterialType = PointMaterialTypes.CameraPathStart;
						}
						else if (x == end)
						{
							point.pointMaterialType = PointMaterialTypes.CameraPathEnd;
						}
						else
						{
							point.pointMaterialType = PointMaterialTypes.CameraPath;
						}
					}
				});
			}
		}
		else if (mapGroupType == MapGroupTypes.WrapGate)
		{
			if (m_Children.Count == 2)
			{
				var start = m_Children[0];
				var end = m_Children[1];

				m_Children.Each(x=> {
					var point = x.gameObject.GetComponent<MapPoint>();
					if (null != point)
					{
						if (x == start)
						{
							point.pointMaterialType = PointMaterialTypes.WrapGateStart;
						}
						else if (x == end)
						{
							point.pointMaterialType = PointMaterialTypes.WrapGateEnd;
						}
					}
				});
			}
		}
		else if (mapGroupType == MapGroupTypes.Area)
		{
			if (m_Children.Count == 4)
			{
				m_Children.Each(x=> {
					var point = x.gameObject.GetComponent<MapPoint>();
					if (null != point)
					{
						point.pointMaterialType = PointMaterialTypes.Area;
					}
				});
			}
		}
	}

	/// <summary>
	/// node를 뺀다
	/// </summary>
	public override void RemoveChild(TreeNode node)
	{
		if (null == node) { return; }
		
		base.RemoveChild(node);
		
		var mapPoint = node.gameObject.GetComponent<MapPoint>();
		if (null == mapPoint)
		{
			DebugFileLogger.LogError("null == mapPoint");
			return;
		}

		// If the node is still listed after the base removal, it keeps its group tag and only an
		// error is logged.
		if (m_Children.Contains(node))
		{
			DebugFileLogger.LogError("true == m_MapPoints.Contains(mapPoint) " + mapPoint.gameObject.name);
			return;
		}
		
		mapPoint.groupId = 0;
		mapPoint.pointMaterialType = PointMaterialTypes.DefaultNode;

		if (mapGroupType != MapGroupTypes.Free)
		{
			UdpateProperties();
		}
	}
	
	/// <summary>
	/// node를 추가한다
	/// </summary>
	public override void AddChild (TreeNode node)
	{
		if (null == node) { return; }
		
		base.AddChild(node);
		
		var mapPoint = node.gameObject.GetComponent<MapPoint>();
		if (null == mapPoint) { return; }
		
		mapPoint.groupId = this.groupId;
		mapPoint.pointMaterialType = PointMaterialTypes.IncludeConvex;
		
		if (mapGroupType != MapGroupTypes.Free)
		{
			// Non-free groups first mark the new point CameraPath, and the refresh below may
			// override it: a 4th point added to an Area turns all four into Area, while a 3rd
			// stays CameraPath.
			mapPoint.pointMaterialType = PointMaterialTypes.CameraPath;
			
			UdpateProperties();
		}
	}
	
	/// <summary>
	/// 단순히 리스트에 넣을 때는 그룹ID가 적용될 필요가 없다.
	/// </summary>
	public void AttachChild(MapPoint point)
	{
		if(null == point) { return; }
		
		// Unlike AddChild, this leaves groupId and the initial tag as they are; only the refresh
		// runs, for Free groups too.
		base.AddChild(point);
		
		UdpateProperties();
	}
	
	public void Reverse()
	{
		// Index values are rewritten from 0 upward so they match the reversed order.
		m_Children.Reverse();
		
		var index = 0;
		m_Children.Each(x=> { x.index = index++; });
	}
	
	public List<MapPoint> GetPoints()
	{
		// Every child must be a MapPoint, since the direct cast throws otherwise.
		Converter<TreeNode, MapPoint> converter = (x) => { return (MapPoint)x; };
		return m_Children.ConvertAll<MapPoint>(converter);
	}
	
	public static MapPoint TreeNodeToMapPoint(TreeNode treeNode)
	{
		return (MapPoint)treeNode;
	}
	
	/// <summary>
	/// Draw Line Util
	/// </summary>
	void DrawLine(Vector3 start, Vector3 end)
	{
		// Emits one segment's two vertices; GL draws them only between a GL.Begin(GL.LINES) and a
		// GL.End made by the caller.
		GL.Vertex3(start.x, start.y, start.z);
		GL.Vertex3(end.x, end.y, end.z);
	}
}
