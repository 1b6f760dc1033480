/*
 * Handles one cell in the club album grid. ClickCheck toggles the cell's selection sprite, logging
 * a warning whenever it is being shown. A tap stores the current game state, cast to AlbumState,
 * in m_State and passes this cell's object and index to its ClickItemCharacter.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// アルバムの中のキャラのGUIの子
/// </summary>
public class ITEMitm_club_album : UIRootEx
{
	//--------------------------------------------------------- fields -------------------------------------------------------
	private AlbumState m_State;

	/// <summary>
	/// Zero-based cell position; adding 1 gives the "$N" path suffix.
	/// </summary>
	public int index = 0;

	//------------------------------------------------------- メソッド(public) -------------------------------------------------------
	public override void DragFinished (){}

	/// <summary>
	/// キャラクターの選択を更新
	/// </summary>
	/// <param name="check"></param>
	public void ClickCheck(bool check)
	{
		if (check)
		{
			DebugFileLogger.LogWarning("asdfasdfdsaf");
		}

		// The suffix is index + 1, so cell 0 addresses itm_club_album$1.
		OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_select", ((index + 1).ToString())), check, false, false);
	}

	//--------------------------------------------------------- イベント(public) ---------------------------------------------------------
	/// <summary>
	/// ボタンが押された時
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_leader(GameObject btnobject)
	{
		// m_State is reassigned on every tap, so it always reflects the state current at the last
		// tap.
		m_State = GameStateMgr.instance.currentGameState as AlbumState;
		m_State.ClickItemCharacter (this.gameObject, index, null);
	}

	/// <summary>
	/// キャラクターをDBロードするまで待つ
	/// </summary>
	/// <returns></returns>
	private IEnumerator WaitForLoadCharacter()
	{
		yield return "break";
	}
}
