/*
 * A list-row item that keeps an index and a callback, and on button press hands that stored index
 * back to the callback.
 */
using UnityEngine;

public class ITEMitm_user_event_list : UIRootEx
{
    public delegate void ClickButtonCallBack(int index);
    ClickButtonCallBack ClickCallBack;
    int Index = -1;

	public override void Initialize ()
    {
        base.Initialize();
	}

    public void Set_CallBack(int _index, ClickButtonCallBack _callback)
    {
        Index = _index;
        ClickCallBack = _callback;
    }

    public void OnButton_btn_btn_list(GameObject btnobject)
    {
        // Set_CallBack must run first, otherwise ClickCallBack is still null here.
        ClickCallBack(Index);
    }
}
