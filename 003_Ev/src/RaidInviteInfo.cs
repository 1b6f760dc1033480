/*
 * A friend uid with an IP address string and a port.
 */
using System;
using UnityEngine;

public class RaidInviteInfo
{
    public ulong   friendUid;  // Server上のUID
    public String  ip = string.Empty;
    public int     port;
}
