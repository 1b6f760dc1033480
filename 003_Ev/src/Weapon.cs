/*
 * Tags a weapon object with an id and prefab name, and keeps two scale snapshots: the scale taken
 * at Initialize and the scale taken at Release.
 */
using UnityEngine;

public class Weapon : MonoBehaviour {

    public int id;
    public string prefabname = string.Empty;

    public Vector3 lastScale = Vector3.zero;

    Vector3 m_OriginalScale = Vector3.one;

    public Vector3 originalScale {
        get {
            return m_OriginalScale;
        }
    }

    public void Initialize()
    {
        m_OriginalScale = this.gameObject.transform.localScale;
    }

    public void Release()
    {
        this.lastScale = this.transform.localScale;
    }

    public void Restore()
    {

    }

}
