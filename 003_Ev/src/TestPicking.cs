/*
 * Raycasts from a camera through a screen point and reports a hit only if it lies within range, on
 * one of the named layers, and, when tags are given, carries one of those tags.
 */
using UnityEngine;

public struct TestPickingInfo
{
    public Camera   camera;
    public Vector3  screenPos;
    public float    pickingMaxDistance;
    public string[] pickingTagNames;
    public string[] pickingLayerNames;

    public TestPickingInfo(Camera c, Vector3 p, float d, string[] tag, string[] layerName)
    {
        camera = c;
        screenPos = p;
        pickingMaxDistance = d;
        pickingTagNames = tag;
        pickingLayerNames = layerName;
    }
}

public class TestPicking
{
    public static bool Test(TestPickingInfo info, out TestPickingResult result)
    {
        // The out result must be assigned before any return, including the early false.
        result.raycasthit = new RaycastHit();

        var ray = info.camera.ScreenPointToRay(info.screenPos);

        // Each layer name sets its layer bit, so layers 8 and 9 give 768. With no layer names the
        // mask stays 0, the raycast hits nothing and Test returns false.
        int cullingMask = 0;
        if (null != info.pickingLayerNames)
        {
            info.pickingLayerNames.Each(x =>
            {
                cullingMask += 1 << (LayerMask.NameToLayer(x) & 31);
            });
        }

        bool bResult = Physics.Raycast(ray, out result.raycasthit, info.pickingMaxDistance, cullingMask);
        if (false == bResult)
        {
            return false;
        }


        // Only the nearest hit is tag-checked, so a wrong tag returns false even when a matching
        // object lies behind it.
        if (null != info.pickingTagNames && 0 < info.pickingTagNames.Length)
        {
            var pikcingObjectTag = result.raycasthit.collider.gameObject.tag;
            if (false == info.pickingTagNames.Any(x => x == pikcingObjectTag))
            {
                return false;
            }
        }
        return true;
    }
}
