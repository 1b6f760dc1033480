/*
 * Login screen built on UIRootEx. Initialize fills the id, password and server labels from
 * GameMain and PathMgr, masks the password label and enables events. The login button handler
 * copies the labels back into GameMain and then asks loginState to send the login request. The
 * canAcceptEvent and canWaitingPacket flags gate that handler, so clicks are ignored if Initialize
 * stopped early or a reply is awaited. RatioSize scales a pixel size by the SSX and SSY fields
 * against a 1280x720 reference.
 */
using UnityEngine;

public class GUIlogin : UIRootEx
{
	public LoginState loginState;

	private string m_Id = string.Empty;
	private string m_Pwd = string.Empty;
	private Rect m_VersionArea = new Rect();

	/// <summary>
	/// While true, the login button handler returns at once; Initialize clears it.
	/// </summary>
	public bool canWaitingPacket;

    private bool isGuestLogin;
    private bool Panic = false;
    private GUIStyle lStyle;
    private GUIStyle cStyle;
    private GUIStyle tStyle;
    private GUIStyle bStyle;
    private GUIStyle gStyle;
    private GUIStyle iStyle;
    private GUIStyle sStyle;
    private GUIStyle aStyle;
    private int SSX;
    private int SSY;
    private int SCX;
    private int SCY;
    private string RegisterID = "RegiID";
    private string RegisterPW = "RegiPW";
    private string RegisterEmail = "RegiEmail";
    private string LoginID = "sampleuser";
    private string LoginPW="sampleuser";
    private string ChangePW = string.Empty;
    private string ChangeEmail = string.Empty;
    private string SwitchID ="YourID";
    private string SwitchPW = "YourPW";
    private string SwitchEmail = "YourEmail";
    private string FindInfoID = string.Empty;
    private string FindInfoEmail = string.Empty;
    private string CashID = "1";
    private string Cost = "100";
    private string Timeout = "3";

    //----> For Shop
    public DranoRix.Dalrivik.UserInfo myInfo = new DranoRix.Dalrivik.UserInfo();
    //<---- For Shop

    public GUIlogin()
    {

    }

    public override void Initialize()
    {
        base.Initialize();

        canWaitingPacket = false;
        m_VersionArea.Set(10.0f, 10.0f, 300.0f, 400.0f);

        // Puts the id and password last stored on GameMain into the input labels;
        // OnButton_btn_login is what writes those values.
        m_Id = GameMain.instance.loginId;
        m_Pwd = GameMain.instance.password;

        SetLabel("login/AnchorCenter/pnl_Center/grp_login/grp_id/input_id/Label", m_Id);
        SetLabel("login/AnchorCenter/pnl_Center/grp_login/grp_pw/input_pw/Label", m_Pwd);

        GameObject pwdObjg = GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_pw/input_pw/Label");
        if (null == pwdObjg)
        {
            DebugFileLogger.LogError("null == pwdObjg");
            // Returning here skips setting canAcceptEvent, so the login button stays inert and
            // InitLoginButton is not called.
            return;
        }

        UILabel passLabel = pwdObjg.GetComponent<UILabel>();
        if (null == passLabel)
        {
            DebugFileLogger.LogError("null == passLabel");
            return;
        }

        GameObject ipT = GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_ip/input_ip/Label");

        // The server-address field is optional; when it exists it shows the client server URL.
        if (ipT != null)
        {
            ipT.GetComponent<UILabel>().text = PathMgr.instance.clientServerURL;
        }

        passLabel.password = true;
        canAcceptEvent = true;

        InitLoginButton();
    }

    /// <summary>
    /// Call back from Login Button
    /// </summary>
    /// <param name="btnobject">button object to call this function</param>
    public void OnButton_btn_login(GameObject btnobject)
    {
        // Both guards drop the click silently, without logging, unlike the missing-object checks
        // below.
        if (canAcceptEvent == false)
        {
            return;
        }

        if (canWaitingPacket == true)
        {
            return;
        }

        GameObject idObj = GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_id/input_id/Label");
        if (null == idObj)
        {
            DebugFileLogger.LogError("null == idObj");
            return;
        }

        UILabel idLabel = idObj.GetComponent<UILabel>();
        if (null == idLabel)
        {
            DebugFileLogger.LogError("null == idLabel");
            return;
        }

        GameObject pwdObj = GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_pw/input_pw/Label");
        if (null == pwdObj)
        {
            DebugFileLogger.LogError("null == pwdObj");
            return;
        }

        UILabel pwdLabel = pwdObj.GetComponent<UILabel>();
        if (null == pwdLabel)
        {
            DebugFileLogger.LogError("null == pwdLabel");
            return;
        }

        // The credentials are stored on GameMain before the loginState check, so they are kept
        // even when no request is sent.
        GameMain.instance.loginId = idLabel.text;
        GameMain.instance.password = pwdLabel.text;

        if (null == loginState)
        {
            DebugFileLogger.LogError("null == loginState");
            return;
        }

        GameObject ipT = GetObject("login/AnchorCenter/pnl_Center/grp_login/grp_ip/input_ip/Label");

        loginState.RequestLogin();
    }

    /// <summary>
    /// Averages the horizontal and vertical scale against 1280x720 and truncates the result. With
    /// SSX 1920 and SSY 1080 both ratios are 1.5, so 100 becomes 150; at 1280x720 the input is
    /// returned unchanged.
    /// </summary>
    public int RatioSize(int ori)
    {
        return (int)(ori * (SSX / 1280.0f + SSY / 720.0f) / 2.0f);
    }

    private void InitLoginButton()
    {
        // Calls OnOffSet on the login group with all three flags false.
        OnOffSet("login/AnchorCenter/pnl_Center/grp_login", false, false, false); 
    }
}
