/*
 * Handles one character cell in the album grid. ClickCheck shows or hides the cell's selection
 * sprite, which sits under the path suffixed with index + 1. A tap forwards the cell's GameObject
 * and index to the current AlbumState, with no extra payload.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// アルバムの中のキャラのGUIの子
/// </summary>
public class ITEMitm_character_album : UIRootEx
{
	public int index = 0;

	//------------------------------------------------------- メソッド(public) -------------------------------------------------------
	public override void DragFinished (){}

	/// <summary>
	/// キャラクターの選択を更新
	/// </summary>
	/// <param name="check"></param>
	public void ClickCheck(bool check)
	{
		// With index 2, for example, this toggles the sprite under itm_character_album$3. Only
		// active state is changed here.
		OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/dspr_character_select", (index + 1)), check, false, false);
	}

	//--------------------------------------------------------- イベント(public) ---------------------------------------------------------
	/// <summary>
	/// ボタンが押された時
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_leader(GameObject btnobject)
	{
		AlbumState albumState = GameStateMgr.instance.currentGameState as AlbumState;
		// A null payload is passed, unlike the group list row, which sends its counts.
		albumState.ClickItemCharacter (this.gameObject, index, null);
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
