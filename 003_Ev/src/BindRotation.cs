using UnityEngine;

//이펙트가 속한 오브젝트 고정하여 이펙트 전용으로 축 셋팅
public class BindRotation : MonoBehaviour {
	public Transform target;
	public Transform follower;
	public Vector3 offset = Vector3.zero;
	public EffectRotationDirection effectRotationDirection;

    public void Initialize(Transform target, Transform follower, Vector3 offset, EffectRotationDirection effectRotationDirection) {
		if(null ==  target) {
			DebugFileLogger.LogError("null == target in BindRotation::Initialize");
			// Removes only this component, leaving the effect object in place.
			DestroyImmediate(this);
			return;
		}
		
		if(null == follower) {
			DebugFileLogger.LogError("null == follower");
			DestroyImmediate(this);
			return;
		}

		this.target = target;
		this.follower = follower;
		this.offset = offset;
		this.effectRotationDirection = effectRotationDirection;
	}

    /// <summary>
    /// Runs in LateUpdate so it copies the target's rotation after that frame's Update has moved
    /// it.
    /// </summary>
    void LateUpdate() {
		if( null == target ) {
			DestroyImmediate(this);
			return;
		}
		if( null == follower ) {
			DestroyImmediate(this);
			return;
		}
		Quaternion rotation = target.transform.rotation;
		// Individual quaternion components are zeroed. Y mode keeps only y and w, and XY mode
		// keeps x and w.
		if (effectRotationDirection != EffectRotationDirection.All) {
			if(effectRotationDirection ==  EffectRotationDirection.Y) {
				rotation.x = 0f;
				rotation.z = 0f;
			}else if (effectRotationDirection ==  EffectRotationDirection.XY) {
				rotation.y = 0f;
				rotation.z = 0f;
			}
		}
		follower.rotation = rotation;
	}
}
