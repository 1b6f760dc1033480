/*
 * Abstract handler with one Run method; the subclass here only logs "Socket Disconnect" as an
 * error and takes no other action.
 */
using UnityEngine;

public abstract class SocketDisconnectadapter
{
    public abstract void Run();
}

/// <summary>
/// 何もしない
/// </summary>
public class IgnoreSocketDisconnectadapter : SocketDisconnectadapter
{
  
    public IgnoreSocketDisconnectadapter()
    {
    }

    public override void Run()
    {
        DebugFileLogger.LogError("Socket Disconnect");
    }
}
