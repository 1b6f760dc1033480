using UnityEngine;
using Ev;

/// <summary>
/// Start and Update are empty, so this component holds no state and does nothing.
/// </summary>
public class UnitStatus : MonoBehaviour {
    // Use this for initialization
    void Start () {
        
    }
    
    // Update is called once per frame
    void Update () {
        
    }
}
