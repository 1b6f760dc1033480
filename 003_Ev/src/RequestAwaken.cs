/*
 * Holds one characteruid, which is zero by default.
 */
using UnityEngine;

public class RequestAwaken
{
    public ulong characteruid = 0;
}
