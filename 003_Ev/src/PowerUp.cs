/*
 * When it starts, it gives the local unit's target 100000 extra defence and attack, then destroys
 * itself; it also destroys itself without any effect when there is no live local unit or no
 * target.
 */
using UnityEngine;

public class PowerUp : MonoBehaviour {

	public string document = "공격력/방어력 증가";

	// Use this for initialization
	void Start () {

		if( UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive ) {
			GameObject.DestroyImmediate( gameObject );
			return;
		}

		Unit t = UnitMgr.instance.me.Target;
		if( null == t ) {
			GameObject.DestroyImmediate( gameObject );
			return;
		}

		t.defencePoint += 100000;
		t.attackPower += 100000;
		GameObject.DestroyImmediate( gameObject );
	}
}
