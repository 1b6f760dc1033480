/*
 * Spins the object about its own up axis at rotateSpeed degrees per second, scaled by frame time;
 * Left turns in the positive direction and Right in the negative.
 */
using UnityEngine;

public class RotateEx : MonoBehaviour
{
    public enum RotateTypes
    {
        Left = 0,
        Right = 1,
    }
    public RotateTypes rotateType = RotateTypes.Left;
    public float rotateSpeed = 1.0f;

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.up * Time.deltaTime * rotateSpeed * ((rotateType == RotateTypes.Left) ? 1.0f : -1.0f));
    }
}
