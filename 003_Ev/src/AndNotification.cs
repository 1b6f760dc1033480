/*
 * Connects Unity to an Android Java push-notification object. Awake gets the Java singleton
 * through its static Instance call. StartNotification then gives that object this GameObject's
 * name, an asset URL and a file path, and starts registration. OnRegistered, OnUnregistered and
 * OnMessage log their string and forward it to NotificationManager. Every Java call goes through
 * and_object, so Awake must run before StartNotification, and pause and resume are passed on only
 * when that object exists.
 */
using UnityEngine;

public class AndNotification : MonoBehaviour
{
    private AndroidJavaClass and_class = null;
    private AndroidJavaObject and_object = null;
    private string log_tag = "AndNotification";

    void OnApplicationQuit()
    {
        p_instance = null;
    }
    void Log(string region, string msg, bool is_error=false)
    {
        if (is_error)
        {
            DebugFileLogger.LogError( string.Format("[{0}::{1}] : {2}", log_tag, region, msg));
        }
        else
        {
            DebugFileLogger.Log( string.Format("[{0}::{1}] : {2}", log_tag, region, msg));
        }

    }
    
    private static AndNotification p_instance = null;
    /// <summary>
    /// Found by a scene search on first access and then cached; OnApplicationQuit clears the cache,
    /// so a later access searches again.
    /// </summary>
    public static AndNotification instance
    {
        get
        {
            if( p_instance == null)
            {
                p_instance = GameObject.FindObjectOfType(typeof(AndNotification)) as AndNotification;
            }
            return p_instance;
        }
    }

    void Awake()
    {
        Log("Awake", "Getting Android PushActivity...");
        and_class = new AndroidJavaClass("com.dorlevio.pushnoti.DorlevioPushActivity");
        and_object = and_class.CallStatic<AndroidJavaObject>("Instance");
    }

    public void StartNotification()
    {
        Log("StartNotification", "Start gcmRegistrar to get regid...");
        string gameObjectName = gameObject.name;
        string assetPath = "jar:file://" + Application.dataPath + "!/assets"; 

        // The name and asset URL are handed over before registration is started on the next line.
        and_object.Call("SetPushActivity", gameObjectName, assetPath);
        and_object.Call("gcmRegistrar");

		string persisitalPath = Application.persistentDataPath + "/";

        // With a persistentDataPath of /data/files this gives /data/files/raidinvite.txt, whose
        // full path is then passed to the Java object.
        string raidInviteFilePath = string.Format("{0}raidinvite.txt", persisitalPath);
        if (string.IsNullOrEmpty(raidInviteFilePath))
        {
            DebugFileLogger.LogError("raidInviteFilePath is null or empty");
            return;
        }

        Log("raidInviteFilePath", raidInviteFilePath);
        and_object.Call("SetRaidInviteMsgDir", raidInviteFilePath);
    }

    public void OnUnregistered(string msg)
    {
        Log("OnUnregistered", string.Format("Register Fail with msg = {0}", msg), is_error:true );
        NotificationManager.instance.UnRegistered(msg);
    }

    // push 통해 발급받은 Registration ID를 받는 streaming method
    public void OnRegistered(string reg_id)
    {
        Log("OnRegistered", string.Format("recieve reg_id = {0}", reg_id));
        NotificationManager.instance.OnRegistered(reg_id);
    }

    // push notification을 받는 streaming method
    public void OnMessage(string msg)
    {
        Log("OnMessage", string.Format("recieve msg = {0}", msg ));
        NotificationManager.instance.OnMessage(msg);
    }

    private void OnApplicationPause(bool isPause)
    {
        // Is not Android Device.
        if( and_object == null)
        {
            return;
        }

        // True calls OnPause on the Java object and false calls OnResume.
        if (isPause)
        {
            and_object.Call("OnPause");
        }
        else
        {
            and_object.Call("OnResume");

        }        
    }

}
