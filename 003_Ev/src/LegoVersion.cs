public static class LegoVersion
{
	public static string s_str_version_client = "capp:JL2_aos_chn_1.2.5.167-2cf68cd";
	public static string s_str_version_data = "data:9824b20";
	public static string s_str_version_resource_dither = "rscd:";
	public static string s_str_version_client_short = "JL2_chn_1.2.5.167-2cf68cd";
	public static string gameID = "WANTED_chn";
	/// <summary>
	/// DalrivikContainer.gameversion copies this once during its static initialization, so later
	/// assignments here never reach Dalrivik.Initialize or the activation request.
	/// </summary>
	public static string version = "1.2.5";
	public static string serverMode = "LIVE_2";
	/// <summary>
	/// Matches the numeric part of s_str_version_client and s_str_version_client_short; keep all
	/// three in step.
	/// </summary>
	public static string buildversion = "1.2.5.167";
	public static string gitversion = string.Empty;
	public static string publish_opt = "DALRIVIK";
	public static string publish_sub_opt = "LIVE";
	public static string server_opt = "LIVE_2";
	public static string platform_opt = "aos";
	public static string locale_opt = "chn";
	public static string r_gitversion = string.Empty;
	public static string rd_gitversion = string.Empty;
}
