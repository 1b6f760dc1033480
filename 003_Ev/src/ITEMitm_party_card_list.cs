/*
 * Selects one card in the party card list. The row's "$N" suffix picks a unit from
 * GameMain.instance.m_UnitDatas, which becomes the current inventory character. The card list
 * stores its 0-based index as currentInvenCharacterId. This row's check mark is lit and the
 * siblings' marks are cleared, then, in the Party state, the PartyState LoadCharacter coroutine is
 * started.
 */
using System.Linq;
using UnityEngine;

public class ITEMitm_party_card_list : UIRootEx
{
	public void OnButton_btn_party_card_list(GameObject btnobject)
	{
        if (this.canAcceptEvent == false)
            return;

		string[] splitStr = new string[2];
		splitStr = this.gameObject.name.Split('$');

        if(GameStateMgr.instance.DebugMessage)
        {DebugFileLogger.Log("PartyCharactersplitStr : " + splitStr);}

        GameObject selectBtnObject = GetObject("party/AnchorLeft/pnl_Left/grp_card/grp_card_list/grp_card_grid/itm_party_card_list$" + splitStr[1] + "/dspr_check_mark");
		if(null == selectBtnObject)
		{
            DebugFileLogger.Log("null == selectBtnObject");
			return;
		}

		// These two fields are set before the uid check, so a uid below 1 leaves them updated
		// while currentInvenCharacterUid keeps its old value.
		GameMain.instance.currentInvenCharacter = GameMain.instance.m_UnitDatas[int.Parse(splitStr[1]) - 1];
		// Stores the 0-based list index, not the unit's characterId.
		GameMain.instance.currentInvenCharacterId = int.Parse(splitStr[1]) - 1;

		ulong currentInvenCharcterUid = GameMain.instance.m_UnitDatas[int.Parse(splitStr[1]) - 1].characteruid;
		DebugFileLogger.Log (currentInvenCharcterUid);
		if (currentInvenCharcterUid < 1)
		{
            if(GameStateMgr.instance.DebugMessage)
            DebugFileLogger.LogError("currentInvenCharcterUid < 1");
			return;
		}

		if(GameStateMgr.instance.DebugMessage)
        {DebugFileLogger.Log ("currentInvenCharcterUid : " + currentInvenCharcterUid);}

		// Lit only once the uid is known to be valid.
		selectBtnObject.SetActive (true);
		GameMain.instance.currentInvenCharacterUid = currentInvenCharcterUid;

		var anotherObjects = this.gameObject.Sibling();

		// When no sibling has a check mark child, the method ends here and LoadCharacter is not
		// started.
		if (!anotherObjects.Where(x => x.transform.FindChild("dspr_check_mark")).Any())
		{
			DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(dspr_check_mark)).Any()");
			return;
		}

		anotherObjects.Each(x => x.transform.FindChild("dspr_check_mark")
			.gameObject.SetActive(false));
        
		GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.Party)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Party");
            return;
        }

        if (currentState.uiRoot == null)
            return;

		// A hard cast, so a UI root of another type throws InvalidCastException before the null
		// check.
		GUIparty guiParty = (GUIparty)currentState.uiRoot;
		if (null == guiParty)
		{
			DebugFileLogger.LogError("null == guiParty");
			return;
		}

        PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;
        if (null == partyState)
        {
            DebugFileLogger.Log("null == partyState ");
            return;
        }

        // Started by name on the PartyState, after the GameMain selection fields are set.
        CoroutineEx.StartCoroutineEx(partyState, "LoadCharacter");
	}
}
