/*
 * A component that, in each LateUpdate, moves the follower to the target's world position plus
 * offset, and destroys itself once either transform is gone.
 */
using UnityEngine;

public class BindMovement : MonoBehaviour
{
    public Transform target;
    public Transform follower;
    public Vector3 offset = Vector3.zero;

    /// <summary>
    /// A null argument destroys this component at once, leaving no binding behind.
    /// </summary>
    public void Initialize(Transform target, Transform follower, Vector3 offset)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            DestroyImmediate(this);
            return;
        }
        if (null == follower)
        {
            DebugFileLogger.LogError("null == follower");
            DestroyImmediate(this);
            return;
        }
        this.target = target;
        this.follower = follower;
        this.offset = offset;
    }

    /// <summary>
    /// Running in LateUpdate means the target has already moved this frame.
    /// </summary>
    void LateUpdate()
    {
        if (null == target)
        {
            DestroyImmediate(this);
            return;
        }
        if (null == follower)
        {
            DestroyImmediate(this);
            return;
        }

        follower.position = target.position;
        follower.position += offset;
    }
};
