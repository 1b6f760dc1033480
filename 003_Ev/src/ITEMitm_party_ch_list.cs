/*
 * Character row in the party screen. The leader button checks for the Party state, records the
 * chosen unit in GameMain and clears the highlight on sibling rows. If the party GUI is in
 * team-insert or crew-change mode, it clears the slot highlights and empty-slot buttons, resets
 * both flags, hides the dispatch effect and stops. Otherwise it starts network loading and calls
 * Popup. Popup uses m_guiParty, which only the leader button assigns, so it needs that assignment
 * first.
 */
using System;
using UnityEngine;

public class ITEMitm_party_ch_list : UIRootEx
{
    GUIparty m_guiParty = null;
    public ulong charUid = 0;
    public int Index = 0;
    public bool isParty = false;


    public void OnButton_btn_leader(GameObject btnobject)
    {
        if (this.canAcceptEvent == false)
            return;

        string[] splitStr = new string[2];
        splitStr = this.gameObject.name.Split('$');
        if(GameStateMgr.instance.DebugMessage)
        {DebugFileLogger.Log("PartyCharactersplitStr : " + splitStr);}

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
        m_guiParty = (GUIparty)currentState.uiRoot;
        if (null == m_guiParty)
        {
            DebugFileLogger.LogError("null == m_guiParty");
            return;
        }

        // The "$N" suffix is 1-based: "$2" reads m_UnitDatas[1].
        GameMain.instance.currentInvenCharacter = GameMain.instance.m_UnitDatas[int.Parse(splitStr[1]) - 1];
        if (GameMain.instance.currentInvenCharacter == null)
        {
            DebugFileLogger.LogError("GameMain.instance.currentInvenCharacter == null");
            return;
        }

        GameObject selectBtnObject = GetObject("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list$" + splitStr[1] + "/grp_ch_card/dspr_character_select");
        if(null == selectBtnObject)
        {
            DebugFileLogger.Log("null == selectBtnObject");        
            return;
        }

        // Unlike the card list, this row stores the unit's characterId here, not its list index.
        GameMain.instance.currentInvenCharacterId = GameMain.instance.m_UnitDatas[int.Parse(splitStr[1]) - 1].characterId;

        ulong currentInvenCharcterUid = GameMain.instance.m_UnitDatas[int.Parse(splitStr[1]) - 1].characteruid;
        // A uid below 1 stops here after currentInvenCharacter and currentInvenCharacterId have
        // already changed.
        if (currentInvenCharcterUid < 1)
        {
            if(GameStateMgr.instance.DebugMessage)
            {DebugFileLogger.LogError("currentInvenCharcterUid < 1");}
            return;
        }

        if(GameStateMgr.instance.DebugMessage)
        {DebugFileLogger.Log ("currentInvenCharcterUid : " + currentInvenCharcterUid);}

        GameMain.instance.currentInvenCharacterUid = currentInvenCharcterUid;

        var anotherObjects = this.gameObject.Sibling();
        anotherObjects.Each(x =>
            {
                // Siblings without a grp_ch_card child are skipped.
                var temp = x.transform.FindChild("grp_ch_card");
                if(null != temp)
                {
                    temp.FindChild("dspr_character_select")
                        .gameObject.SetActive(false);
                }
            });

        // In either mode, a press only clears the selection state and returns without opening the
        // info dialog.
        if (m_guiParty.teamInstateFlag || m_guiParty.crewChangestateFlag)
        {
            // This row's own highlight is cleared as well.
            OnOffSet("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list$" +
                     splitStr[1] + "/grp_ch_card/dspr_character_select", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
            m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);
            // Both flags are reset together, so the next press goes on to the popup.
            m_guiParty.crewChangestateFlag = false;
            m_guiParty.teamInstateFlag = false;
            m_guiParty.HideDispatchEffect();
            return;
        }

        // Loading is started before the dialog coroutine that Popup launches.
        GameStateMgr.instance.OnStartNetworkLoading();
        this.Popup();
    }

    public void Popup()
    {  
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false);
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false);
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false);
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_leader", false);
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch2", false);
        m_guiParty.OnOffSet("party/AnchorCenter/pnl_bg/btn_empty_ch3", false);

        // Each sibling with a UIRootEx component stops accepting events while the dialog opens.
        var anotherCards = GameObjectEx.Sibling(this.gameObject);
        anotherCards.Each(x =>
        {
            var card = x.GetComponent<UIRootEx>();
            if (card != null)
                card.canAcceptEvent = false;
        });

        // This row's GameObject is passed as the single argument to the coroutine, which is
        // started by name on the party GUI.
        CoroutineEx.StartCoroutineEx(m_guiParty, "PopupCharacterInfoDlg", new object[]{ this.gameObject});
    }


    public override void DragFinished()
    {
    }
        
}
