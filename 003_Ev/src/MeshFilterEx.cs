/*
 * Computes the world-space axis-aligned extents of a mesh as [min, max], or logs and returns null
 * when the filter, mesh or vertex array is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public static class MeshFilterEx
{
    public static Vector3[] GetMinMaxOnMesh( this MeshFilter meshFilter )
    {
        if( null == meshFilter )
        {
            DebugFileLogger.LogError("meshFilter == null");
            return null;
        }
        else if (meshFilter.mesh == null)
        { 
            DebugFileLogger.LogError("meshFilter.mesh == null");
            return null;
        }

        Vector3[] vertices = meshFilter.mesh.vertices;

        //여전히 null.
        if (vertices == null)
        {
            DebugFileLogger.LogError("null == vertices");
            return null;
        }

        //로컬 좌표를 월드 좌표로 변경.
        List<Vector3> newVertices = new List<Vector3>();
        // Each vertex is mapped from local to world space, so the extents include the object's
        // position, rotation and scale.
        vertices.Each(x => { newVertices.Add(meshFilter.gameObject.transform.localToWorldMatrix.MultiplyPoint(x)); });

        // The ±100000 starting values are all overwritten below; with no vertices, LinqEx Max and
        // Min return 0, giving two zero vectors.
        Vector3[] minMax = new Vector3[] { new Vector3(100000f, 100000f), new Vector3(-100000f, -100000f) };

        //MAX First
        minMax[1].x = newVertices.Max(x => x.x);
        minMax[1].y = newVertices.Max(x => x.y);
        minMax[1].z = newVertices.Max(x => x.z);

        //MIN Second
        minMax[0].x = newVertices.Min(x => x.x);
        minMax[0].y = newVertices.Min(x => x.y);
        minMax[0].z = newVertices.Min(x => x.z);

        return minMax;
    }
}
