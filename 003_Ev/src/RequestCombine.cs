/*
 * Holds one characteruid, which is zero by default.
 */
using UnityEngine;

public class RequestCombine
{
    public ulong characteruid = 0;
}
