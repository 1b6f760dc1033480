/*
 * Holds one public static flag, UNITY_MOBILE, which starts as true.
 */
using UnityEngine;

public class Platforms {
    public static bool UNITY_MOBILE = true;
}
