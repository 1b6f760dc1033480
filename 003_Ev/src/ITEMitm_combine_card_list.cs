/*
 * Handles a tap on one card in the combine screen's card list. The card number is parsed from the
 * text after '$' in the object's name and stored in GameMain as a zero-based index, together with
 * the matching entry of m_CombineUnitDatas. The card's check mark is then shown, the siblings'
 * check marks are hidden, and GUIcombine is asked to load the chosen character.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// 合成のカードリストの中身のGUIの子
/// </summary>
public class ITEMitm_combine_card_list : UIRootEx
{
	public void OnButton_btn_fusion_card_list(GameObject btnobject)
	{
		if (false == canAcceptEvent)
		{
			return;
		}

		string[] splitStr = new string[2];
		// For a name such as itm_combine_card_list$3, splitStr[1] is "3". That value builds the
		// path below and becomes index 2 further down.
		splitStr = name.Split('$');

		if (GameStateMgr.instance.DebugMessage)
		{
			DebugFileLogger.Log("PartyCharactersplitStr : " + splitStr);
		}

		GameObject selectBtnObject = GetObject("combine/AnchorCenter/pnl_Center/grp_card/grp_card_list/grp_card_grid/itm_combine_card_list$" + splitStr[1] + "/dspr_check_mark");
		
		if(null == selectBtnObject)
		{
			DebugFileLogger.Log("null == selectBtnObject");
			return;
		}

		//currentCombineCharacterId
		GameMain.instance.currentCombineCharacterId = int.Parse(splitStr[1]) - 1;

		//選択したキャラ情報の更新
		GameMain.instance.combineOfferCharacter = GameMain.instance.m_CombineUnitDatas[int.Parse(splitStr[1]) - 1];

		//フレームのUIの更新
		selectBtnObject.SetActive(true);

		var anotherObjects = gameObject.Sibling();
		
		// The Transform is used as the Where condition, so a sibling passes only when it has a
		// dspr_check_mark child. If none has one, the method returns before anything is loaded,
		// but the selection stored above stays in place.
		if(false == anotherObjects.Where(x=>x.transform.FindChild("dspr_check_mark")).Any())
		{
			DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(dspr_check_mark)).Any()");
			return;
		}

		//選択状態解除
		anotherObjects.Each(x=>x.transform.FindChild("dspr_check_mark").gameObject.SetActive(false));

		CombineState combineState = GameStateMgr.instance.currentGameState as CombineState;
		if(null == combineState)
		{
			DebugFileLogger.Log("null == combineState ");
			return;
		}

		// The load starts only after the selection is stored in GameMain, because the combine screen
		// reads it from there.
		((GUIcombine)combineState.uiRoot).LoadOfferCharacter();
	} 
}
