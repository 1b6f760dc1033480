/*
 * Handles a tap on one character in the combine screen's character list. The number after '$' in
 * the object name becomes a zero-based index and selects an entry of m_CombineUnitDatas. Both are
 * stored in GameMain and the tapped card's selection frame is shown. The load is skipped while the
 * combine state is still running LoadCharacter or LoadAnimations. Otherwise a network loading
 * indicator starts, the siblings' frames are hidden and GUIcombine loads the character.
 * RollBackGUI hides this card's frame again.
 */
using UnityEngine;

/// <summary>
/// 合成のキャラ一覧の中身のGUIの子
/// </summary>
public class ITEMitm_combine_ch_list : UIRootEx
{
	//--------------------------------------------------------- メソッド(public) ---------------------------------------------------------
	public override void DragFinished (){ UpdateTexture(); }

	/// <summary>
	/// リーダーボタンが押された時の処理
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_leader(GameObject btnobject)
	{
		if (false == canAcceptEvent)
		{
			return;
		}

		string[] splitStr = new string[2];
		GUIcombine guiCombine = null;
		
		// A name like itm_combine_ch_list$4 gives "4", which builds the frame path and becomes
		// index 3.
		splitStr = name.Split('$');
		
		if (GameStateMgr.instance.DebugMessage)
		{
			DebugFileLogger.Log("PartyCharactersplitStr : " + splitStr);
		}
		
		GameObject selectBtnObject = GetObject("combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_ch_list$" + splitStr[1] + "/grp_ch_card/dspr_character_select");
		
		if(null == selectBtnObject)
		{
			DebugFileLogger.Log("null == selectBtnObject");
			return;
		}

		// The selection is written to GameMain before any of the state checks below, so an early
		// return still leaves the new selection and the shown frame in place.
		GameMain.instance.currentCombineCharacterId = int.Parse(splitStr[1]) - 1;

		//選択したキャラ情報の更新
		GameMain.instance.combineOfferCharacter = GameMain.instance.m_CombineUnitDatas[int.Parse(splitStr[1]) - 1];
		
		//フレームのUIの更新
		selectBtnObject.SetActive(true);

		CombineState combineState = GameStateMgr.instance.currentGameState as CombineState;
		if(null == combineState)
		{
			DebugFileLogger.Log("null == combineState ");
			return;
		}

		if(null == combineState.uiRoot)
		{
			return;
		}

		guiCombine = (GUIcombine)combineState.uiRoot;

		if(null == guiCombine)
		{
			DebugFileLogger.LogError("guiCombine == null");
			return;
		}

		// A tap while either load coroutine is running changes the selection but starts no second
		// load.
		if(combineState.IsCoroutineEx("LoadCharacter"))
		{
			return;
		}

		if(combineState.IsCoroutineEx("LoadAnimations"))
		{
			return;
		}

		GameStateMgr.instance.OnStartNetworkLoading();
		//ロード直前にOFFをしないとサーバーレス待ちでOFFかつ行けなくなる
		var anotherObjects = gameObject.Sibling();

		anotherObjects.Each(x=>{
			var frame = x.transform.FindChild("grp_ch_card");
			// Siblings without a grp_ch_card child are skipped.
			if(frame)
			{
				frame.transform.FindChild("dspr_character_select" ).gameObject.SetActive(false);
			}
		});

		guiCombine.LoadOfferCharacter();
	}

	/// <summary>
	/// このキャラの選択フレームを非表示に戻す
	/// </summary>
	public void RollBackGUI()
	{
		if (null == gameObject)
		{
			DebugFileLogger.LogError("null == gameObject");
			return;
		}

		// The path is built from the object's own name rather than from a parsed index.
		OnOffSet("combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/" + gameObject.name + "/grp_ch_card/dspr_character_select", false, false, false);
	}
}
