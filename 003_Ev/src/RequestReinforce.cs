/*
 * Holds one characteruid, which is zero by default.
 */
using UnityEngine;

public class RequestReinforce
{
    public ulong characteruid = 0;
}
