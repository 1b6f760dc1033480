/// <summary>
/// Names of list item prefabs that GUIMgr loads.
/// </summary>
public enum ItemNames
{
	itm_combine_scroll_ch_list,
}
