/*
 * Holds constants for the Android push side: intent action names, method names, intent and message
 * keys, supported protocol versions and limits. It also defines day bit masks with helpers that
 * build month-day masks.
 */
using UnityEngine;

public class PushConst : MonoBehaviour
{
    // package header
    public const string HEAD = "com.zenvalor.push.";

    // action header
    public const string ACTION_HEAD = "com.zenvalor.push.action.";

    // client action
    public const string CLIENT_ACTION_HEAD = "com.zenvalor.push.action.client.";
    public const string CLIENT_ACTION_MESSAGE = "com.zenvalor.push.action.client.MESSAGE";
    public const string CLIENT_ACTION_REFRESH_DEVID = "com.zenvalor.push.action.client.NEWID";
    public const string CLIENT_ACTION_NOTIFICATION_CLICK = "com.zenvalor.push.action.client.NOTIFICATION_CLICK";

    // method action
    public const string CLIENT_ACTION_METHOD = "com.zenvalor.push.action.client.METHOD";
    public const string CLIENT_METHOD_ONBIND = "onbind";
    public const string CLIENT_METHOD_ONUNBIND = "onunbind";
    public const string CLIENT_METHOD_NATIVENOTIFY = "nativenotify";

    // method action
    public const string SERVICE_ACTION_HEAD = "com.zenvalor.push.action.service.";
    public const string SERVICE_ACTION_METHOD = "com.zenvalor.push.action.service.METHOD";
    public const string SERVICE_METHOD_SETSOUND = "setsound";
    public const string SERVICE_METHOD_SETVIBRATE = "setvibrate";
    public const string SERVICE_METHOD_REPEATPROTECT = "setrepeatprotect";
    public const string SERVICE_METHOD_REGISTER = "register";
    public const string SERVICE_METHOD_REMOVEAPP = "removeapp";
    public const string SERVICE_METHOD_NATIVENOTIFY = "nativenotify";
    public const string SERVICE_METHOD_NETWORKCONNECT = "networkconnect";
    public const string SERVICE_METHOD_NETWORKDISCONNECT = "networkdisconnect";

    // service action to connect
    public const string SERVICE_ACTION = "com.zenvalor.push.action.service.PUSHSERVICE";

    // service method invoked by self
    public const string SERVICE_METHOD_RESTART = "restart";

    // intent key string
    public const string INTENT_METHOD_NAME = "method";
    public const string INTENT_PACKAGE_NAME = "package";
    public const string INTENT_FLAG_NAME = "flag";

    public const string INTENT_DEVID_NAME = "devid";
    public const string INTENT_MESSAGE_NAME = "message";
    public const string INTENT_LASTTIME_NAME = "lasttime";

    public const string INTENT_PUSH_NAME = "pushname";

    // method version
    public const string METHOD_VER_NAME = "method_ver";
    /// <summary>
    /// The method, message and new-ID versions are declared as 1 and the jar version as 2.
    /// </summary>
    public const int CLIENT_METHOD_VER = 1;		// client support method version :server send method with version
    public const int SERVICE_METHOD_VER = 1;		// service support method version :server send method with version

    // message version
    public const string MESSAGE_VER_NAME = "message_ver";
    public const int CLIENT_MESSAGE_VER = 1;		// client support message version :server send message with version

    // new id broadcast version
    public const string NEWID_VER_NAME = "newid_ver";
    public const int CLIENT_NEWID_VER = 1;		// client support newid broadcast version :server send message with version

    // jar version
    public const int JAR_VER_CODE = 2;		

    // param key string
    public const string MESSAGE_TITLE = "title";
    public const string MESSAGE_CONTENT = "content";
    public const string MESSAGE_EXT = "ext";

    //notification string
    public const string NOTIFICATION_TITLE = "NOTIFICATION_TITLE";
    public const string NOTIFICATION_MESSAGE = "NOTIFICATION_MESSAGE";
    public const string NOTIFICATION_EXT = "NOTIFICATION_EXT";
    public const string NOTIFICATION_NOTIFYID = "NOTIFICATION_NOTIFYID";
    public const string NOTIFICATION_URI = "NOTIFICATION_URI";

    // android log tag
    public const string ANDROIR_PUHS_TAG = "AndroidPush";

    // reconnect count
    public const int MAX_RECONNECT_COUNT = 10;
    public const int MAX_ALARM_COUNT = 10;
    //http://developer.android.com/reference/java/util/Calendar.html#DAY_OF_WEEK 
    public const int MONDAY = 0x1;
    public const int TUESDAY = 0x2;
    public const int WEDNESDAY = 0x4;
    public const int THURSDAY = 0x8;
    public const int FRIDAY = 0x10;
    public const int SATURDAY = 0x20;
    public const int SUNDAY = 0x40;
    public const int WORKDAY = 0x1f;
    public const int WEEKEND = 0x60;
    public const int EVERYDAY = 0x7f;

    /// <summary>
    /// SATURDAY is used here as the number 32, so days 1 to 31 are valid. Day d maps to bit d-1, so
    /// day 3 gives 4, and an out-of-range day logs an error and returns 0.
    /// </summary>
    public static int MONTH_DAY(int day)
    {
        if(day > 0 && day < SATURDAY)
        {
            return 1 << (day - 1);
        }
        DebugFileLogger.LogError("PushConst.MONTH_DAY Arg Error");
        return 0;
    }

    /// <summary>
    /// Valid arguments are 1 to 31 with from less than to. The result has bits from-1 through to-1
    /// set, so 3 to 5 gives 31 - 3 = 28 (binary 11100).
    /// </summary>
    public static int MONTH_DAY_RANGE(int from, int to)
    {
        if (from > 0 && from < SATURDAY && to > 0 && to < SATURDAY && from < to)
        {
            // WORKDAY is used here as the number 31. For to = 31, int.MaxValue gives the low 31
            // bits, because 1 << 31 would land on the sign bit.
            int toMask = to == WORKDAY ? int.MaxValue : (1<<to) - 1;
            return toMask - ((1 << (from - 1)) - 1);
        }
        DebugFileLogger.LogError("PushConst.MONTH_DAY_RANGE Arg Error");
        return 0;
    }
}
