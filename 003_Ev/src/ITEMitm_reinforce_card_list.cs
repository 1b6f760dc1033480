/*
 * Handles a click on one card of the reinforce character list. The row's GameObject name ends in
 * $N with N one-based, and N-1 picks the offered character from
 * GameMain.instance.m_ReinforceUnitDatas. The row shows its own check mark, hides those of its
 * siblings and asks the current ReinforceState to run LoadOfferCharacter.
 */
using JetBrains.Annotations;
using System.Linq;
using System;
using UnityEngine;

public class ITEMitm_reinforce_card_list : UIRootEx
{
    [UsedImplicitly]
    public void OnButton_btn_upgrade_card_list(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
            return;
        }
        var splitStr = new string[2];
        splitStr = gameObject.name.Split('$');
        if (GameStateMgr.instance.DebugMessage)
        {
            DebugFileLogger.Log("PartyCharactersplitStr : " + splitStr);
        }
        var selectBtnObject = GetObject("reinforce/AnchorCenter/pnl_Center/grp_card/grp_card_list/grp_card_grid/itm_reinforce_card_list$" + splitStr[1] + "/dspr_check_mark");
        if (null == selectBtnObject)
        {
            DebugFileLogger.Log("null == selectBtnObject");
            return;
        }
        // For a row named itm_reinforce_card_list$3, both the id and the data index become 2. They
        // are written before the sibling and state checks, so an early return below leaves them
        // set.
        GameMain.instance.currentReinforceCharacterId = int.Parse(splitStr[1]) - 1;
        GameMain.instance.reinforceOfferCharacter = GameMain.instance.m_ReinforceUnitDatas[int.Parse(splitStr[1]) - 1];
        selectBtnObject.SetActive(true);

        var anotherObjects = gameObject.Sibling();
        if (anotherObjects.Where(x => x.transform.FindChild("dspr_check_mark")).Any() == false)
        {
            DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(dspr_check_mark)).Any()");
            return;
        }
        anotherObjects.Each(x => x.transform.FindChild("dspr_check_mark").gameObject.SetActive(false));

        var reinforceState = GameStateMgr.instance.currentGameState as ReinforceState;
        if (null == reinforceState)
        {
            DebugFileLogger.Log("null == reinforceState ");
            return;
        }
        CoroutineEx.StartCoroutineEx(reinforceState, "LoadOfferCharacter", null, null);
    }
}
