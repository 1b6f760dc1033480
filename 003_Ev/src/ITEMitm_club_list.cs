using UnityEngine;
using lego;

/// <summary>
/// アルバムの右側にあるクラブリストの子
/// </summary>
public class ITEMitm_club_list : UIRootEx
{
	/// <summary>
	/// These public values are set from outside. This class never reads them.
	/// </summary>
	public GROUP_INFO albumInfo;
	public int maxCount;
	public int currentCount;
	
	//------------------------------------------------------- メソッド(public) -------------------------------------------------------
	public override void DragFinished (){ UpdateTexture(); }

	/// <summary>
	/// タッチ時にクラブエンブレム情報が下から上がってくる
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_club_emblem(GameObject btnobject)
	{
		
	}

	/// <summary>
	/// GUIのクラブリスト情報が下から上に上がってくる
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_club_list(GameObject btnobject)
	{

	}

	/// <summary>
	/// 報酬を押した時の処理
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_club_reward(GameObject btnobject)
	{

	}
}
