/*
 * Turns PopupMgr's loading popup on while this component is enabled and off when disabled, if
 * PopupMgr exists.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {

    void OnEnable()
    {
        if (null == PopupMgr.instance)
            return;

        PopupMgr.instance.LoadingPopupOnOff(true);

    }

    void OnDisable()
    {
        if (null == PopupMgr.instance)
            return;

        PopupMgr.instance.LoadingPopupOnOff(false);
    }
}
