/*
 * Takes push-registration results and messages from AndNotification and tracks a simple show/wait
 * state. StartNotification stores a completion callback and starts Android registration.
 * OnRegistered or UnRegistered then sets completeLoad and invokes that callback, so
 * StartNotification must be called first for EndAction to be set. OnMessage logs each message and
 * hands it to ShowMessage, which marks the state SHOWING, and EndMessage sets it back to WAIT.
 */
using UnityEngine;
using System.Collections.Generic;

public class NotificationManager : MonoBehaviour 
{
    public enum NotificationState
    {
        WAIT,
        SHOWING,
    }

    private Queue<string> MessageQueue = new Queue<string>();
    private string reg_id;
    private System.Action EndAction;

    public void StartNotification(System.Action end_action)
    {
        EndAction = end_action;
        AndNotification.instance.StartNotification();
    }

    public void UnRegistered(string msg)
    {
        ShowMessage(msg);
        completeLoad = true;
        DebugFileLogger.Log("UnRegistered");
        EndAction();
    }
    // push 통해 발급받은 Registration ID를 받는 streaming method
    public void OnRegistered(string reg_id)
    {
        // Stores the trimmed ID, e.g. " abc\n" is kept as "abc"; the log line below uses the
        // parameter, so it prints the untrimmed value.
        this.reg_id = reg_id.Trim();
        completeLoad = true;
        DebugFileLogger.Log(string.Format("OnRegistered : {0}", reg_id));
        EndAction();
    }

    // push notification을 받는 streaming method
    public void OnMessage(string msg)
    {
        DebugFileLogger.Log(string.Format("msg : {0}", msg));
        MessageQueue.Enqueue(msg);
        ShowMessage(MessageQueue.Dequeue());
    }

 
    void OnApplicationQuit()
    {
        p_instance = null;
    }

    private void InitNotificationUI()
    {
    }
    private void ShowMessage( string message )
    {
        DebugFileLogger.Log(string.Format("message : {0}", message));
        NotiState = NotificationState.SHOWING;
    }
    private void HideMessage()
    {
        EndMessage();
        GameMain.instance.HideRaidInviteDialog();
        // Schedules EndMessage by name through Invoke two seconds after the raid-invite dialog is
        // hidden.
        Invoke("EndMessage", 2f);
    }
    private void EndMessage()
    {
        NotiState = NotificationState.WAIT;
    }
    public string GetRegisterationID()
    {
        return reg_id;
    }

    private static NotificationManager p_instance = null;
    public static NotificationManager instance
    {
        get
        {
            if (p_instance == null)
            {
                p_instance = GameObject.FindObjectOfType(typeof(NotificationManager)) as NotificationManager;
            }
            return p_instance;
        }
    }


    private UILabel lbl_message;
    public bool completeLoad = false;

    private NotificationState NotiState = NotificationState.WAIT;
    TweenPosition tween;

    void Awake()
    {
        // Starts empty, so GetRegisterationID returns an empty string rather than null until
        // registration succeeds.
        reg_id = string.Empty;
        InitNotificationUI();
    }
    void Update()
    {

    }

    /// <summary>
    /// True only when nothing is showing and at least one message is waiting in the queue.
    /// </summary>
    bool IsReadyToShowMessage()
    {
        if (NotiState == NotificationState.WAIT && MessageQueue.Count > 0)
        {
            return true;
        }
        return false;
    }
}
