/*
 * Holds one info entry of an action on its own child object, where UpdateAction reads it back;
 * Load stores the given entry, and a null entry is logged and ignored.
 */
using UnityEngine;
using static FSMData;

public class FSMStateActionInfo : MonoBehaviour
{
    [SerializeField]FSMData.FSMInfo.State.StateAction.Info m_ActionInfo;

    public FSMInfo.State.StateAction.Info actionInfo
    {
        get
        {
            return m_ActionInfo;
        }
    }

    public void Load(FSMInfo.State.StateAction.Info info)
    {
        if (info == null)
        {
            DebugFileLogger.LogError("null == info");
            return;
        }

        m_ActionInfo = new FSMInfo.State.StateAction.Info();
        m_ActionInfo = info;
    }
}
