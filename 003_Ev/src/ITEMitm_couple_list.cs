/*
 * A row of the album's couple (club) list. SetItemsCoupleInfo stores a COUPLE_INFO, and
 * SettingItem then writes the couple's name, icon, owned count, total and passive text into the
 * row at the position given by index. SetCoupleAlbum produces the counts: it walks the couple's
 * character ids, counts those whose album entry is NEW_CHECK_NORMAL or NEW_CHECK_NEW, adds to
 * m_MaxCount for each collectable one, and records the ids. A click on the row hands the couple
 * info, the ids and both counts to the current AlbumState.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ITEMitm_couple_list : UIRootEx 
{
	public lego.COUPLE_INFO m_CoupleInfo;
	/// <summary>
	/// The couple's character ids. Each SetCoupleAlbum call clears and refills this list, and the
	/// click handler passes it to AlbumState.
	/// </summary>
	private List<int> m_CharacterIds = new List<int>();
	/// <summary>
	/// The number of collectable characters in the couple. SetCoupleAlbum only ever adds to it.
	/// </summary>
	public int m_MaxCount;
	public int m_CurrentCount;
	
	/// <summary>
	/// Zero-based row position. The UI paths use index + 1, so index 0 targets itm_couple_list$1.
	/// </summary>
	public int index;

	public override void DragFinished() {
		this.UpdateTexture();
	}
	
	public void SetItemsCoupleInfo(lego.COUPLE_INFO coupleInfo)
	{
		if (coupleInfo == null)
		{
			DebugFileLogger.LogError("coupleInfo == null");
			return;
		}

		m_CoupleInfo = coupleInfo;
	}
	
	public void SettingItem()
	{
		if (m_CoupleInfo == null)
		{
			DebugFileLogger.Log("m_CoupleInfo == null");
			return;
		}
		
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid/itm_couple_list${0}/lbl_club_name", index + 1), m_CoupleInfo.couple_locale);
		SetSprite(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid/itm_couple_list${0}/grp_club/icon_club", index + 1), CoupleBaseImage.icon_couple_1.ToString(), true);
		// This would return -1 for a null m_CoupleInfo, but SettingItem has already returned in
		// that case.
		int currentCharacterCount = SetCoupleLists();
		// Keeps the owned count within 0..m_MaxCount; for example, 5 owned with 4 collectable
		// shows 4.
		currentCharacterCount = Mathf.Clamp(currentCharacterCount, 0, m_MaxCount);
		
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid/itm_couple_list${0}/lbl_have", index + 1), currentCharacterCount.ToString());
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid/itm_couple_list${0}/lbl_total", index + 1), m_MaxCount.ToString());
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid/itm_couple_list${0}/lbl_club_stats", index + 1), m_CoupleInfo.couple_passive_locale);
		
		// The clamped value is stored, so the click handler passes the same count that the row
		// displays.
		m_CurrentCount = currentCharacterCount;
	}

	private int SetCoupleLists()
	{
		if (m_CoupleInfo == null)
		{
			DebugFileLogger.LogError("m_CoupleInfo == null");
			return -1;
		}

		return SetCoupleAlbum(m_CoupleInfo.couple_id);
	}

	private int SetCoupleAlbum(int coupleId)
	{
		int curCount = 0;
		IEnumerable<lego.CHARACTER_MASTER> charInfo = null;
		
		// Collects the char list of each couple_info entry with this id. FirstOrDefault then takes
		// the first match, or the default when none matches.
		var cids = from coupleInfo in GameMain.instance.gameData.couple_info where coupleInfo.couple_id == coupleId select coupleInfo.couple_char_list;
		List<int> couple = LinqEx.FirstOrDefault(cids);

		m_CharacterIds.Clear();

		// 커플 캐릭터 List
		couple.Each (x => {
			// The master rows for this character id. The query is evaluated lazily by the
			// Where/Count call below.
			charInfo = from y in GameMain.instance.gameData.character_master where y.character_id == x select y;

			// album_check_Map 체크하여 new 마크 갯수 체크
			if (GameMain.instance.albumMap [x].new_check == lego.NewCheck.NEW_CHECK_NORMAL ||
			    GameMain.instance.albumMap [x].new_check == lego.NewCheck.NEW_CHECK_NEW) {
				// Only the NEW_CHECK_NORMAL and NEW_CHECK_NEW album states count a character as
				// owned.
				curCount++;
			}
			
			// A character adds one to the total when at least one of its master rows is
			// COLLECTABLE.
			if (charInfo.Where (row => row.album_collect == lego.ALBUM_COLLECT.COLLECTABLE).Count () != 0) {
				m_MaxCount++;
			}

			m_CharacterIds.Add(x);
		});
		
		return curCount;
	}

	/// <summary>
	/// Adds each master row's character_id to m_CharacterIds and skips ids already present, so the
	/// list never holds the same id twice.
	/// </summary>
	private void SetCharacterIds(IEnumerable<lego.CHARACTER_MASTER> charactersInfos)
	{
		if (m_CharacterIds == null)
		{
			DebugFileLogger.LogError("null == m_CharacterIds");
			return;
		}
		if (charactersInfos == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}

		charactersInfos.Each(x => {
			if (!m_CharacterIds.Contains(x.character_id))
			{
				m_CharacterIds.Add(x.character_id);
			}
		});

	}

	public void OnButton_btn_club_emblem(GameObject btnobject)
	{
	}
	
	public void OnButton_btn_club_list(GameObject btnobject)
	{
		DebugFileLogger.Log("OnButton_btn_club_list Clicked");
		
		AlbumState state = GameStateMgr.instance.currentGameState as AlbumState;
		if (null == state)
		{
			DebugFileLogger.LogError("null == albumState");
			return;
		}
		// The receiver gets the values in this order: couple info, id list, total, owned count.
		state.ClickItemCharacter(gameObject, index, new object[4]{m_CoupleInfo, m_CharacterIds, m_MaxCount, m_CurrentCount});
	}
	
	public void OnButton_btn_club_reward(GameObject btnobject)
	{
	}
}
