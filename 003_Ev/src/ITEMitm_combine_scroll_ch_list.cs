/*
 * Drives one character card in the combine-scroll character list: SetUnitInfo stores the unit and
 * hides the card's selection marker, SetingCharInfo fills the level label and the character art
 * from that unit, and the leader button shows the marker and hands the unit to the current
 * CombineScrollState. SetUnitInfo must run first, because both of the other methods log an error
 * and stop while no unit is stored.
 */
using UnityEngine;

public class ITEMitm_combine_scroll_ch_list : UIRootEx {
	UnitInfo m_UnitInfo;

	public ITEMitm_combine_scroll_ch_list() {
	}

	public void SetUnitInfo(UnitInfo unit)
	{
		if (unit == null)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}
		
		m_UnitInfo = unit;
		GameObject dspr_character_select = GetObject("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_scroll_ch_list/grp_ch_card/dspr_character_select");
		// Starting hidden matters because OnButton_btn_leader ignores clicks while this marker is
		// active.
		dspr_character_select.SetActive(false);
	}

	public override void DragFinished() {
		this.UpdateTexture();
		return;
	}

	public void SetingCharInfo()
	{
		if (m_UnitInfo == null)
		{
			DebugFileLogger.LogError("null == m_UnitInfo");
			return;
		}
		
		// A unit of level 12 shows "Lv.12".
		SetLabel("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_scroll_ch_list/lbl_ch_level", "Lv." + m_UnitInfo.level);
		GameMain.instance.CharSetting(m_UnitInfo, this, "combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_scroll_ch_list");
		UpdateTexture();
	}
	
	public void OffCheck()
	{
		OnOffSet("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_scroll_ch_list/dspr_ch_select", false, false, false);
		return;
	}
	public void OnButton_btn_leader(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		
		if (m_UnitInfo == null)
		{
			DebugFileLogger.LogError("null == m_UnitInfo");
			return;
		}

		CombineScrollState combineState = GameStateMgr.instance.currentGameState as CombineScrollState;
		if (null == combineState)
		{
			DebugFileLogger.LogError("null == combineState");
			return;
		}
		
		GameObject selectObject = GetObject("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_scroll_ch_list/grp_ch_card/dspr_character_select");
		if (null == selectObject)
		{
			DebugFileLogger.LogError("null == selectObject");
			return;
		}

		// An active marker means this card is already the current pick, so a repeat click does not
		// load the character again.
		if (selectObject.activeSelf)
		{
			return;
		}
		
		// The state is given the marker object before it is shown and before LoadCharacter runs.
		combineState.selectObject = selectObject;		
		selectObject.SetActive(true);
		combineState.LoadCharacter(m_UnitInfo);

	}
}
