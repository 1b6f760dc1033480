/*
 * Static vector helpers: component-wise min and max of two vectors, axis-aligned Bounds built
 * either between two points or in front of a Transform, and angles in the 0–360 degree range,
 * measured in 2D or around the world up axis.
 */
using UnityEngine;
using System;

public class MathEx
{
    /// <summary>
    /// Starts from lhs and replaces each component that rhs undercuts, e.g. (1,5,3) and (2,4,3)
    /// give (1,4,3).
    /// </summary>
    public static Vector3 GetMin(Vector3 lhs, Vector3 rhs)
    {
        Vector3 minVec3 = lhs;
        if (lhs.x > rhs.x) minVec3.x = rhs.x;
        if (lhs.y > rhs.y) minVec3.y = rhs.y;
        if (lhs.z > rhs.z) minVec3.z = rhs.z;


        return minVec3;
    }

    public static Vector3 GetMax(Vector3 lhs, Vector3 rhs)
    {
        Vector3 maxVec3 = lhs;
        if (lhs.x < rhs.x) maxVec3.x = rhs.x;
        if (lhs.y < rhs.y) maxVec3.y = rhs.y;
        if (lhs.z < rhs.z) maxVec3.z = rhs.z;
        return maxVec3;
    }

    public static Bounds CreateBounds(Vector3 from, Vector3 to, Nullable<float> distanceFactor = null, Nullable<float> heigth = null, Nullable<float> width = null)
    {
        // Height comes from the absolute y values, and then both points are flattened to y = 0.
        // Example: from (0,2,0) to (4,-1,0) gives height 3, flat distance 4, center (2,1.5,0) and
        // default size (4,3,4).
        float fromToUpDistance = Mathf.Abs(to.y) + Mathf.Abs(from.y);
        to.y = from.y = 0.0f;
        Vector3 fromToVector = to - from;
        Vector3 fromToDirection = fromToVector.normalized;
        float fromToDistance = fromToVector.magnitude;
        Vector3 center = Vector3.zero;
        center = from;
        center += fromToDirection * fromToDistance * 0.5f;
        center += Vector3.up * fromToUpDistance * 0.5f;
        Vector3 size = Vector3.one;
        // Bounds is axis-aligned, so these sizes lie along world X, Y and Z whatever the from-to
        // direction; a null optional falls back to the measured distance or height.
        size.x = distanceFactor != null ? (float)distanceFactor * fromToDistance : fromToDistance;
        size.y = heigth != null ? (float)heigth : fromToUpDistance;
        size.z = width != null ? (float)width : fromToDistance;
        Bounds bound = new Bounds(center, size);
        return bound;
    }

    public static Bounds CreateBounds(Transform tr, float attackDistance, float attackHeightStart, float attackHeightEnd, float attackRange, float attackWidth)
    {
        Vector3 center = Vector3.zero;
        Vector3 size = Vector3.zero;
        // The box sits attackDistance ahead plus half of attackRange, so distance 1 and range 2
        // center it 2 units forward; vertically it sits at attackHeightStart plus half of
        // attackHeightEnd.
        center = tr.forward * (attackDistance + (attackRange * 0.5f));
        center += tr.up * (attackHeightStart + (attackHeightEnd * 0.5f));
        center += tr.position;

        size.x = attackRange;
        size.y = attackHeightEnd;
        size.z = attackWidth;

        Bounds bound = new Bounds(center, size);

        return bound;
    }

    public static Bounds CreateBounds(Transform tr, AttackMaterial attackMaterial)
    {
        Vector3 center = Vector3.zero;
        Vector3 size = Vector3.zero;
        center = tr.forward * (attackMaterial.attackDistance + (attackMaterial.attackRange * 0.5f));
        center += tr.up * (attackMaterial.attackHeightStart + (attackMaterial.attackHeightEnd * 0.5f));
        center += tr.position;

        size.x = attackMaterial.attackRange;
        size.y = attackMaterial.attackHeightEnd;
        size.z = attackMaterial.attackWidth;

        Bounds bound = new Bounds(center, size);

        return bound;
    }

    public static float Vec2Angle(Vector2 start, Vector2 end, Vector2 axis)
    {
        Vector2 dir = end - start;
        float angle = Vector2.Angle(dir, axis);

        // Vector2 converts to Vector3 with z = 0, so this z is dir.x*axis.y - dir.y*axis.x; a
        // positive z means dir is clockwise of axis, and the angle is flipped to read
        // counterclockwise over 0–360.
        float z = Vector3.Cross(dir, axis).z;
        if (z > 0) angle = 360.0f - angle;
        return angle;
    }

    static Vector2 DefaultVector2Axls = new Vector2(1.0f, 0.0f);
    public static float Vec2Angle(Vector2 start, Vector2 end)
    {
        Vector2 dir = end - start;
        float angle = Vector2.Angle(dir, DefaultVector2Axls);

        // With axis (1,0), z is -dir.y, so a downward dir (0,-1) gives 360 - 90 = 270.
        float z = Vector3.Cross(dir, DefaultVector2Axls).z;
        if (z > 0) angle = 360.0f - angle;
        return angle;
    }

    public static float Vec3Angle(Vector3 fwd, Vector3 targetDir)
    {
        float angle = Vector3.Angle(fwd, targetDir);

        // A result of -1 means targetDir lies counterclockwise of fwd seen from above, e.g.
        // forward to left gives 360 - 90 = 270; results within 0.0001 of 360 wrap to just below
        // zero.
        if (AngleDir(fwd, targetDir, Vector3.up) == -1)
        {
            angle = 360f - angle;
            if (angle > 359.9999f)
            {
                angle = angle - 360.0f;
            }
            return angle;
        }
        else
        {
            return angle;
        }
    }

    public static int AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up)
    {
        // The cross product's component along up gives the side: 1 when targetDir is right of fwd
        // (forward crossed with right points up), -1 when left, 0 when parallel or opposite.
        Vector3 perp = Vector3.Cross(fwd, targetDir);
        float dir = Vector3.Dot(perp, up);

        if (dir > 0.0)
        {
            return 1;
        }
        else if (dir < 0.0)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }
}
