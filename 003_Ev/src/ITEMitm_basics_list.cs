/*
 * Fills one row of the album's group list and forwards taps on it to the album state. SetGroupInfo
 * must come first, because SettingItem and every counting method stop and log when no group is
 * stored. SettingItem calls GetCurrentActive, which picks one of four filters by the group's sub
 * category. That filter finds the matching master characters, counts those already seen in the
 * album, stores the collectable total in m_MaxCount and refills m_CharacterIds. The clamped count
 * and those two fields are what OnButton_btn_basics_list later sends to AlbumState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// アルバムのマスカット情報GUIの子
/// </summary>
public class ITEMitm_basics_list : UIRootEx
{
	//--------------------------------------------------------- fields -------------------------------------------------------
	private lego.GROUP_INFO m_GroupInfo;

	/// <summary>
	/// Number of characters in the group marked COLLECTABLE. Only the Get*Active methods set it, so
	/// it holds the value from the last SettingItem and stays 0 before the first one.
	/// </summary>
	private int m_MaxCount;

	/// <summary>
	/// Seen count from the last SettingItem, after it was clamped to 0..m_MaxCount.
	/// </summary>
	private int m_CurrnetCount;

	/// <summary>
	/// Ids of every character the group filter matched, collectable or not, in master order.
	/// </summary>
	private List<int> m_CharacterIds = new List<int>();

	/// <summary>
	/// Zero-based row position. Adding 1 gives the "$N" suffix in every GUI path, so index 0
	/// addresses itm_basics_list$1.
	/// </summary>
	public int index = 0;

	//------------------------------------------------------- メソッド(public) -------------------------------------------------------
	public override void DragFinished (){}
	
	/// <summary>
	/// マスカットの情報を取る
	/// </summary>
	/// <param name="groupInfo"></param>
	public void SetGroupInfo(lego.GROUP_INFO groupInfo)
	{
		// A null argument keeps whatever group was stored before.
		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			return;
		}

		m_GroupInfo = groupInfo;
	}

	/// <summary>
	/// アイテムに情報を入れる
	/// </summary>
	public void SettingItem()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return;
		}

		//バステキンの名前
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/lbl_basics_name", (index + 1)), m_GroupInfo.album_locale);

		//バステキンのアイコン
		SetSprite(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/grp_basics/icon_basics", (index + 1)), string.Format("icon_{0}", m_GroupInfo.group_icon_name), true);

		//現在のアクティブカウント
		int current = GetCurrentActive();
        // This must run after GetCurrentActive, because that call is what sets m_MaxCount. The
        // count includes non-collectable characters, so it can exceed the total: 11 seen out of 12
        // matches with 10 collectable shows 10. A -1 from an unknown sub category becomes 0.
        current = Mathf.Clamp(current, 0, m_MaxCount);

		//GUIのアクティブを更新
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/lbl_have", (index + 1)), current.ToString());
		// Both reward buttons are hidden first, so a group with no matching special album entry
		// shows neither of them.
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/lbl_total", (index + 1)), m_MaxCount.ToString());

		//バステキンの効果
		SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/lbl_basics_stats", (index + 1)), m_GroupInfo.passive_locale);

		//報酬関係を一度OFFにする
		OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/btn_basics_reward", (index + 1)), false, false, false);
		OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/btn_reward_complete", (index + 1)), false, false, false);

		//報酬のON/OFF > リワードのフラグチェック
		GameMain.instance.specialAlbumDatas.Each(x=>{
			// Each entry whose specialAlbumId equals this group's id turns one button back on. A
			// flag of 0 shows the reward button, and any other value shows the complete button.
			if(x.specialAlbumId == m_GroupInfo.group_id) {
				if(x.rewardFlag == 0) {
					OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/btn_basics_reward", (index + 1)), true, false, false);
				} else {
					OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid/itm_basics_list${0}/btn_reward_complete", (index + 1)), true, false, false);
				}
			}
		});

		//アクティブ数を比較用に保存しておく
		m_CurrnetCount = current;
	}

	/// <summary>
	/// 今のアクティブ数を取る
	/// </summary>
	/// <returns></returns>
	private int GetCurrentActive()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return -1;
		}

		// The sub category chooses which master field is matched against m_GroupInfo.property. For
		// any other category the method returns -1 and leaves m_MaxCount and m_CharacterIds
		// unchanged.
		switch(m_GroupInfo.album_sub_category)
		{
			case lego.ALBUM_SUB_CATEGORY.SUB_RARITY:	//レアリティ
				return GetRarityActive();
			case lego.ALBUM_SUB_CATEGORY.SUB_SPECIALITY:	//スペシャリティ
				return GetSpecialityActive();
			case lego.ALBUM_SUB_CATEGORY.SUB_PROPERTY:	//属性
				return GetPropertyActive();
			case lego.ALBUM_SUB_CATEGORY.SUB_JOB:	//職種
				return GetJobActive();
			default:
				return -1;
		}
	}

	/// <summary>
	/// スペシャリティのアクティブ数を取る
	/// </summary>
	/// <returns></returns>
	private int GetSpecialityActive()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return -1;
		}

		IEnumerable<lego.CHARACTER_MASTER> charInfo = null;

		// This filter keeps characters whose speciality matches the group property. The counting
		// that follows is the same in all four Get*Active methods.
		switch(m_GroupInfo.property)
		{
			//イノセント
			case lego.GROUP_PROPERTY.SPECIALITY_INNOCENT:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.speciality == lego.SPECIALITY.INNOCENT);
				break;
			//ピュア
			case lego.GROUP_PROPERTY.SPECIALITY_PURE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.speciality == lego.SPECIALITY.PURE);
				break;
			//マリス
			case lego.GROUP_PROPERTY.SPECIALITY_MALICE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.speciality == lego.SPECIALITY.MALICE);
				break;
		}
		
		int curCount = 0;
		charInfo.Each(x=>{
			// A character counts as active when its album entry's new_check is NORMAL or NEW. Both
			// collectable and non-collectable characters are counted here.
			if(GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NORMAL || GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NEW) {
				curCount ++;
			}
		});

		// The total counts only COLLECTABLE characters, while SetCharacterIds below receives every
		// match.
		m_MaxCount = charInfo.Where(x=>x.album_collect == lego.ALBUM_COLLECT.COLLECTABLE).Count();
		SetCharacterIds(charInfo);;
		return curCount;
	}

	/// <summary>
	/// レアリティのアクティブ数を取る
	/// </summary>
	/// <returns></returns>
	private int GetRarityActive()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return -1;
		}

		IEnumerable<lego.CHARACTER_MASTER> charInfo = null;

		// Each rarity group maps to one numeric rarity, from 1 for the first case up to 6 for the
		// last.
		switch(m_GroupInfo.property)
		{
			//Ｎ
			case lego.GROUP_PROPERTY.RARITY_NATURAL:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 1);
				break;

			//Ｒ
			case lego.GROUP_PROPERTY.RARITY_RARE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 2);
				break;

			//ＳＲ
			case lego.GROUP_PROPERTY.RARITY_SRARE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 3);
				break;

			//ＳＳＲ
			case lego.GROUP_PROPERTY.RARITY_SSRARE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 4);
				break;

			//ＵＲ
			case lego.GROUP_PROPERTY.RARITY_URARE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 5);
				break;

			//ＬＲ
			case lego.GROUP_PROPERTY.RARITY_LRARE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.rarity == 6);
				break;
		}

		int curCount = 0;
		charInfo.Each(x=>{
			if(GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NORMAL || GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NEW) {
				curCount ++;
			}
		});

		// Both the seen count and the collectable total are taken from the same filtered sequence.
		m_MaxCount = charInfo.Where(x=>x.album_collect == lego.ALBUM_COLLECT.COLLECTABLE).Count();
		SetCharacterIds(charInfo);
		return curCount;
	}

	/// <summary>
	/// 属性のアクティブ数を取る
	/// </summary>
	/// <returns></returns>
	private int GetPropertyActive()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return -1;
		}

		IEnumerable<lego.CHARACTER_MASTER> charInfo = null;


		switch(m_GroupInfo.property)
		{
			//水
			case lego.GROUP_PROPERTY.PROPERTY_WATER:
				// The match uses Contains on the character's property collection, so a character
				// holding several properties is counted in each of those groups.
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.WATER));
				break;

			//火
			case lego.GROUP_PROPERTY.PROPERTY_FIER:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.FIERCE));
				break;

			//木
			case lego.GROUP_PROPERTY.PROPERTY_TREE:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.TREE));
				break;

			//土
			case lego.GROUP_PROPERTY.PROPERTY_EARTH:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.EARTH));
				break;

			//木実
			case lego.GROUP_PROPERTY.PROPERTY_NUTS:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.NUTS));
				break;

			//心
			case lego.GROUP_PROPERTY.PROPERTY_KOKORO:
				charInfo = GameMain.instance.gameData.character_master.Where(x=>x.character_property.Contains(lego.CHARACTER_PROPERTY.HEART));
				break;
		}

		int curCount = 0;
		charInfo.Each(x=>{
			if(GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NORMAL || GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NEW) {
				curCount ++;
			}
		});

		m_MaxCount = charInfo.Where(x=>x.album_collect == lego.ALBUM_COLLECT.COLLECTABLE).Count();
		SetCharacterIds(charInfo);
		return curCount;
	}

	/// <summary>
	/// 職種のアクティブ数を取る
	/// </summary>
	/// <returns></returns>
	private int GetJobActive()
	{
		if (null == m_GroupInfo)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");
			return -1;
		}

		IEnumerable<lego.CHARACTER_MASTER> charInfo = null;

		switch(m_GroupInfo.property)
		{
			//デフ
			case lego.GROUP_PROPERTY.JOB_DIFENCE:
                // Job groups match on job_subtype, one subtype per case.
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.DIFENCE);
				break;

			//デバ
			case lego.GROUP_PROPERTY.JOB_DEBUFF:
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.DEBUFF);
				break;

			//ヒール
			case lego.GROUP_PROPERTY.JOB_HEAL:
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.HEAL);
				break;

			//アタッカー
			case lego.GROUP_PROPERTY.JOB_ATTACKER:
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.ATTACKER);
				break;

			//カウンター
			case lego.GROUP_PROPERTY.JOB_COUNTER:
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.COUNTER);
				break;

			//バフ
			case lego.GROUP_PROPERTY.JOB_BUFF:
                charInfo = GameMain.instance.gameData.character_master.Where(x => x.job_subtype == lego.JOB_SUBTYPE.BUFF);
				break;
		}

		int curCount = 0;
		charInfo.Each(x=>{
			if(GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NORMAL || GameMain.instance.albumMap[x.character_id].new_check == lego.NewCheck.NEW_CHECK_NEW) {
				curCount ++;
			}
		});

		// The collectable total is computed separately from curCount, so the two can differ.
		m_MaxCount = charInfo.Where(x=>x.album_collect == lego.ALBUM_COLLECT.COLLECTABLE).Count();
		SetCharacterIds(charInfo);
		return curCount;
	}

	//--------------------------------------------------------- イベント(public) ---------------------------------------------------------
	/// <summary>
	/// アイテムがタッチされた時
	/// </summary>
	public void OnButton_btn_basics_list()
	{
		AlbumState albumState = GameStateMgr.instance.currentGameState as AlbumState;
		if (null == albumState)
		{
			DebugFileLogger.LogError("null == albumState");
			return;
		}

		// The payload array is positional: group info, character id list, collectable total and
		// clamped seen count, in that order.
		albumState.ClickItemCharacter (this.gameObject, index, new object[] { m_GroupInfo, m_CharacterIds, m_MaxCount, m_CurrnetCount });
	}

	/// <summary>
	/// バステキンのリワードボタンが押された時
	/// </summary>
	public void OnButton_btn_basics_reward()
	{

	}

	/// <summary>
	/// コンプリートのボタンが押された時
	/// </summary>
	public void OnButton_btn_reward_complete()
	{

	}

	/// <summary>
	/// キャラＩＤ配列に入れる
	/// </summary>
	/// <param name="charInfo"></param>
	private void SetCharacterIds(IEnumerable<lego.CHARACTER_MASTER> charInfo)
	{
		if (null == m_CharacterIds)
		{
			DebugFileLogger.LogError("null == m_CharacterIds");
			return;
		}
		
		if (null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}

		// The list is cleared first, so it only ever holds the ids of the most recently evaluated
		// group.
		m_CharacterIds.Clear();
		charInfo.Each(x=>{
			m_CharacterIds.Add(x.character_id);
		});
	}
}
