/*
 * Holds a listener GameObject with its enter and exit event names and an index; the defaults are
 * empty names, a null listener and index -1.
 */
using UnityEngine;

public class TriggerEventBroadcasterInfo
{
    public int        index;

    public string     enterEventName;
    public string     exitEventName;
  
    public GameObject listner;

    public TriggerEventBroadcasterInfo()
    {
        enterEventName = string.Empty;
        exitEventName  = string.Empty;

        listner = null;

        index = -1;
    }

    public TriggerEventBroadcasterInfo(string enter, string exit, GameObject l, int i = -1)
    {
        enterEventName = enter;
        exitEventName  = exit;

        listner = l;

        index = i;
    } 
}
