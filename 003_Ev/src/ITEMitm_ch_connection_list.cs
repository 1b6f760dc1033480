using UnityEngine;

/// <summary>
/// アルバムのマスカット情報GUIの子
/// </summary>
public class ITEMitm_ch_connection_list : UIRootEx
{
}
