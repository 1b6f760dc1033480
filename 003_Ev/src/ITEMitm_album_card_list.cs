/*
 * Handles a press on one album card. The card's 1-based '$' number picks the entry of
 * GameMain.instance.albumDatas that is stored as currentAlbumCharacter. The card's check mark is
 * shown and the other cards' marks are hidden. OnStartNetworkLoading is called, and then the Album
 * state's LoadCharacter coroutine is started.
 */
using System.Linq;
using UnityEngine;
using lego;

public class ITEMitm_album_card_list : UIRootEx
{
    public void OnButton_btn_boss_attack_start(GameObject btnobject)
	{
		if(!this.canAcceptEvent)
		{
			return;
		}
      
		string[] strArray = new string[2];
		strArray = gameObject.name.Split('$');

		if(GameStateMgr.instance.DebugMessage)
		{
			DebugFileLogger.Log("AlbumCharactersplitStr : " + strArray);
		}

		GameObject selectBtnObject = GetObject("album/AnchorBottom/pnl_Bottom/grp_album_card/grp_card_list/grp_card_grid/itm_album_card_list$" + strArray[1] + "/spr_check_mark");
		if(null == selectBtnObject){
			DebugFileLogger.Log("null == selectBtnObject");
			return;
		}

		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}

		if(currentState.gameStateType != GameStateTypes.Album)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Album");
			return;
		}

		// This runs only after the check mark object and the Album state are confirmed; a card
		// named "...$2" selects albumDatas[1].
		GameStateMgr.instance.OnStartNetworkLoading();

		GameMain.instance.currentAlbumCharacter = GameMain.instance.albumDatas[int.Parse(strArray[1]) - 1];

		selectBtnObject.SetActive(true);

		var anotherObjects = this.gameObject.Sibling();

		// Other cards' marks are hidden only when some sibling has a spr_check_mark child.
		if(false == anotherObjects.Where(x => x.transform.FindChild("spr_check_mark")).Any())
		{
			DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(spr_check_mark)).Any()");
		}
		else
		{
        anotherObjects.Each(x => x.transform.FindChild("spr_check_mark").gameObject.SetActive(false));
		}

		CoroutineEx.StartCoroutineEx(currentState, "LoadCharacter", null, null);
	}
}
