using System;
using System.Linq;
using Servers;
using UnityEngine;
using Xunit;

// The party and growth jobs (flow.md §4 C1-C7, C9), each from the lobby as the Player reaches it: the lobby's party
// choice opens the party screen, whose buttons, character rows and equipment rows lead to each job; the server
// stand-in computes each answer from the account and the game data. One boot for the class (LobbyRun); each test
// uses characters and equipment of its own from what a new account starts with (new_player.json "growth").
[Collection("game")]
public class GrowthTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public GrowthTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    // The lobby's party choice, then the main party's screen.
    internal static void OpenParty()
    {
        GameRun.Tap("lobby/btn_party");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_normal_party", () => GameRun.State() == GameStateTypes.Party
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no party screen; state " + GameRun.State());
    }

    // The party screen's row of a character (its character popup opens on btn_leader).
    internal static string CharacterRow(ulong characteruid)
    {
        Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().Any(x => x.charUid == characteruid)), "no row of character " + characteruid);
        return UnityEngine.Object.FindObjectsOfType<ITEMitm_party_ch_list>().First(x => x.charUid == characteruid).gameObject.name;
    }

    // The character popup's equipment row of a piece (a click on its chb_select chooses it), once the list shows the rows it
    // is built from (receiveEquipmentDatas, set as the popup asks for its row prefab): until the prefab has come, the rows
    // of an earlier visit are still shown under their old keys, which the rebuilt list gives to other pieces.
    private static string EquipmentRow(ulong equipmentuid)
    {
        Func<ITEMitm_party_dlg_item_have_list[]> rows = () => UnityEngine.Object.FindObjectsOfType<ITEMitm_party_dlg_item_have_list>();
        Assert.True(GameRun.RunUntil(() => rows().Select(x => x.equipmentUid).OrderBy(x => x).SequenceEqual(GameMain.instance.receiveEquipmentDatas.Select(x => x.equipmentUid).OrderBy(x => x))
            && rows().All(x => x.gameObject.name.EndsWith("$" + (GameMain.instance.receiveEquipmentDatas.FindIndex(e => e.equipmentUid == x.equipmentUid) + 1)))
            && rows().Any(x => x.equipmentUid == equipmentuid)), "no row of equipment " + equipmentuid);
        return rows().First(x => x.equipmentUid == equipmentuid).gameObject.name;
    }

    // A piece chosen in the character popup's list: its chb_select clicked until it is the chosen piece (a click takes a
    // check left from an earlier visit off; the row is looked up again for each click).
    private static void ChooseEquipment(ulong equipmentuid)
    {
        for (int i = 0; i < 4 && (GameMain.instance.currentInvenEquipment == null || GameMain.instance.currentInvenEquipment.equipmentUid != equipmentuid); i++)
            Assert.True(GameRun.TapAndRunUntil(EquipmentRow(equipmentuid) + "/chb_select", () => true, 900), "the row of " + equipmentuid + " never took the click");
        Assert.Equal(equipmentuid, GameMain.instance.currentInvenEquipment == null ? 0 : GameMain.instance.currentInvenEquipment.equipmentUid);
    }

    private bool Answered(string request, int before)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq ")) > before;
    }

    private int Count(string request)
    {
        return run.ServerLog().Split('\n').Count(x => x.StartsWith("game: " + request + " seq "));
    }

    // Taps, then frames until the server has answered the request once more.
    private void TapUntilAnswered(string taps, string request)
    {
        int before = Count(request);
        Assert.True(GameRun.TapAndRunUntil(taps, () => Answered(request, before)), "no " + request + " after " + taps + "; state " + GameRun.State() + "\n" + run.ServerLog());
    }

    // The result the server answered the request with last (its res).
    private string LastAnswer(string request)
    {
        string line = run.ServerLog().Split('\n').Last(x => x.StartsWith("game: " + request + " seq "));
        return line.Substring(line.LastIndexOf(' ') + 1);
    }

    // The refusal the game shows (PopupMgr's popup), closed with its OK button.
    internal static PopupInfo Refusal()
    {
        Assert.True(GameRun.RunUntil(() => PopupMgr.instance.currentPopupInfo != null), "the game showed no refusal");
        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        string dialog = UnityEngine.Object.FindObjectsOfType<UIRootEx>().Any(x => x.gameObject.name == "okpopup") ? "okpopup" : "okcancelpopup";
        GameRun.Tap(dialog + "/btn_ok");
        return shown;
    }

    // C1: a crew change on the party screen (the bench member, btn_team_change, then the leader's place) sends Qsetparty;
    // the server keeps the swapped party, which the screen shows.
    [Fact]
    public void PartyCrewChangeSwapsLeaderAndBenchAndTheServerKeepsIt()
    {
        PlayerState account = run.Account;
        lego.Party before = account.party[0];
        ulong leader = before.lcharacteruid, bench = before.p1characteruid;
        OpenParty();
        GameRun.Tap("party/btn_ch_2");
        GameRun.Tap("party/btn_team_change");
        TapUntilAnswered("party/btn_leader", "Qsetparty");

        Assert.Equal((bench, leader), (account.party[0].lcharacteruid, account.party[0].p1characteruid));
        Assert.Equal(new[] { bench, leader }, GameMain.instance.partyInfos[0].unitInfo.Take(2).Select(x => x.characteruid));
        Assert.All(account.characters.Where(c => c.characteruid == bench || c.characteruid == leader), c => Assert.Equal(1, c.status));
    }

    // C1: the party screen lets no leader go (its popup hides btn_team_out for the leader), and the server refuses a
    // party without one all the same: sent through the game's client, it is refused, the game shows it, and the
    // server keeps the party it had.
    [Fact]
    public void PartyWithoutLeaderIsRefusedAndShown()
    {
        PlayerState account = run.Account;
        lego.Party kept = account.party[0];
        ulong leader = kept.lcharacteruid, bench = kept.p1characteruid;
        OpenParty();
        lego.Qsetparty q = new lego.Qsetparty();
        q.dungeon_party.Add(new lego.Party { slot = 1, lcharacteruid = 0, p1characteruid = bench, p2characteruid = kept.p2characteruid });
        int before = Count("Qsetparty");
        Client.Send(q);
        Assert.True(GameRun.RunUntil(() => Answered("Qsetparty", before)), "no Qsetparty answer");
        Assert.Equal("SETPARTY_STATUS_ERROR", LastAnswer("Qsetparty"));
        Assert.Equal(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.SETPARTY_STATUS_ERROR), Refusal().message);
        Assert.Equal((leader, bench), (account.party[0].lcharacteruid, account.party[0].p1characteruid));
    }

    // C1: a spare character's row, btn_ch_sell and the confirmation send QsellCharacter; the server pays its sell_character
    // price and removes it, and the screen shows the price.
    [Fact]
    public void SellingASpareCharacterPaysItsPriceAndRemovesIt()
    {
        PlayerState account = run.Account;
        lego.Character sold = account.characters.First(c => c.status == 0 && c.weaponuid == 0 && c.level == 1);
        int rarity = GameMain.instance.gameData.character_master.First(m => m.character_id == sold.character_id).rarity;
        ulong price = (ulong)GameMain.instance.gameData.sell_character.First(s => s.rarity == rarity && s.reinforce == sold.reinforce).silver;
        ulong silver = account.wallet.silver;
        OpenParty();
        GameRun.Tap(CharacterRow(sold.characteruid) + "/btn_leader");
        GameRun.Tap("party/btn_ch_sell");
        TapUntilAnswered("party/btn_sell_btn_confirm", "QsellCharacter");

        Assert.DoesNotContain(account.characters, c => c.characteruid == sold.characteruid);
        Assert.Equal(silver + price, account.wallet.silver);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_UnitDatas.All(u => u.characteruid != sold.characteruid)), "the game kept the sold character");
        Assert.Equal(account.wallet.silver, GameMain.instance.clientInfo.wallet.silver);
        Assert.Equal(price.ToString(), ((GUIparty)GameStateMgr.instance.currentGameState.uiRoot).GetObject("party/AnchorCenter/dlg_sell_item/grp_cost/lbl_cost").GetComponent<UILabel>().text);
    }

    // C1: in a character's popup, the weapon slot lists the weapons; one chosen and btn_ch_put send QEquipmentInstall, and
    // btn_remove then QEquipmentClear: the server moves the piece onto the character and off again.
    [Fact]
    public void EquipmentGoesOnACharacterAndComesOffAgain()
    {
        PlayerState account = run.Account;
        lego.Character wearer = account.characters.First(c => c.character_id == 2001 && c.status == 0 && c.weaponuid == 0 && c.level == 1);
        lego.Equipment weapon = account.equipment.First(e => e.characteruid == 0 && e.reinforce == 0);
        OpenParty();
        GameRun.Tap(CharacterRow(wearer.characteruid) + "/btn_leader");
        GameRun.Tap("party/btn_go_weapon_info");
        ChooseEquipment(weapon.equipmentuid);
        TapUntilAnswered("party/btn_ch_put", "QEquipmentInstall");
        Assert.Equal((weapon.equipmentuid, wearer.characteruid, 1), (wearer.weaponuid, weapon.characteruid, weapon.status));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenCharacter.weapon == weapon.equipmentuid), "the game did not put the weapon on");

        TapUntilAnswered("party/btn_remove", "QEquipmentClear");
        Assert.Equal((0UL, 0UL, 0), (wearer.weaponuid, weapon.characteruid, weapon.status));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenCharacter.weapon == 0), "the game did not take the weapon off");

        // One tap on a tab lists its pieces: the armor tab's piece goes on the armor slot (and off), then the weapon tab again.
        lego.Equipment armor = account.equipment.First(e => e.characteruid == 0 && e.equipment_type == (int)lego.EQUIPMENT_TYPE.ARMOR);
        GameRun.Tap("party/chb_armor");
        ChooseEquipment(armor.equipmentuid);
        TapUntilAnswered("party/btn_ch_put", "QEquipmentInstall");
        Assert.Equal((armor.equipmentuid, wearer.characteruid), (wearer.armoruid, armor.characteruid));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenCharacter.armor == armor.equipmentuid), "the game did not put the armor on");
        TapUntilAnswered("party/btn_remove", "QEquipmentClear");
        GameRun.Tap("party/chb_weapon");
        Assert.True(GameRun.RunUntil(() => GameMain.instance.receiveEquipmentDatas.Count > 0 && GameMain.instance.receiveEquipmentDatas.All(x => x.equipmentType == 1)), "the weapon tab did not list the weapons");
    }

    // C1: a piece chosen in the weapon list, btn_sell and the confirmation send QsellEquipment: the server pays its
    // sell_price and removes it.
    [Fact]
    public void SellingEquipmentPaysItsPriceAndRemovesIt()
    {
        PlayerState account = run.Account;
        lego.Character owner = account.characters.First(c => c.character_id == 2001 && c.status == 0 && c.level == 1);
        lego.Equipment sold = account.equipment.Last(e => e.characteruid == 0 && e.reinforce == 0);
        ulong silver = account.wallet.silver;
        OpenParty();
        GameRun.Tap(CharacterRow(owner.characteruid) + "/btn_leader");
        GameRun.Tap("party/btn_go_weapon_info");
        ChooseEquipment(sold.equipmentuid);
        GameRun.Tap("party/btn_sell");
        TapUntilAnswered("party/btn_sell_btn_confirm", "QsellEquipment");

        Assert.DoesNotContain(account.equipment, e => e.equipmentuid == sold.equipmentuid);
        Assert.Equal(silver + (ulong)GameMain.instance.gameData.equipment.First(x => x.equipment_id == sold.equipment_id).sell_price, account.wallet.silver);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_EquipmentDatas.All(x => x.equipmentUid != sold.equipmentuid)), "the game kept the sold piece");
    }

    // C1: btn_ch_inventory and its confirmation send QbuyExtension: the server takes the inven row's luna and adds its
    // slots; with too little luna on the server's side it refuses and the game shows it.
    [Fact]
    public void BuyingCharacterSlotsSpendsLunaAndTooLittleLunaIsRefused()
    {
        PlayerState account = run.Account;
        int count = account.character_extension_count;
        lego.INVEN row = GameMain.instance.gameData.inven.First(x => x.inven_id == count + 1);
        ulong luna = account.wallet.luna;
        int max = GameMain.instance.clientInfo.maxcharacter;
        OpenParty();
        GameRun.Tap("party/btn_ch_inventory");
        TapUntilAnswered("party/btn_inventory_really_ok", "QbuyExtension");
        Assert.Equal((count + 1, luna - (ulong)row.price), (account.character_extension_count, account.wallet.luna));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.clientInfo.maxcharacter == max + row.inven_cnt), "the game did not take the new size");

        account.wallet.luna = 0;
        GameRun.Tap("party/btn_ch_inventory");
        TapUntilAnswered("party/btn_inventory_really_ok", "QbuyExtension");
        Assert.Equal("BUYEXTENSION_COST_NOT_ENOUGH_ERROR", LastAnswer("QbuyExtension"));
        Assert.Equal("BUYEXTENSION_COST_NOT_ENOUGH_ERROR", Refusal().message);
        Assert.Equal(count + 1, account.character_extension_count);
        account.wallet.luna = luna;
    }

    // The reinforce screen for a character: its row on the party screen, btn_reinforce, then the kind in the
    // reinforce dialog (btn_reinforce, btn_super_reinforce for transcendence).
    private static void OpenReinforce(ulong characteruid, string kind)
    {
        OpenParty();
        GameRun.Tap(CharacterRow(characteruid) + "/btn_leader");
        GameRun.Tap("party/btn_reinforce");
        Assert.True(GameRun.TapAndRunUntil("dlg_reinforce_ready/" + kind, () => GameRun.State() == GameStateTypes.Reinforce
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no reinforce screen; state " + GameRun.State());
    }

    // The reinforce screen's row of a material.
    private static string MaterialRow(ulong characteruid)
    {
        int index = GameMain.instance.m_ReinforceUnitDatas.FindIndex(x => x.characteruid == characteruid);
        Assert.True(index >= 0, "character " + characteruid + " is no material here");
        return "itm_reinforce_ch_list$" + (index + 1);
    }

    // C2: a material chosen on the reinforce screen, btn_reinforce and the confirmation send Qcharacterreinforce: the
    // server takes the material and its silver (points x character_reinforce_cost) and raises the reinforce level
    // the points buy, which the result dialog shows. With too little silver on the server's side it refuses.
    [Fact]
    public void ReinforceSpendsMaterialAndSilverAndRaisesTheLevelAndTooLittleSilverIsRefused()
    {
        PlayerState account = run.Account;
        lego.Character[] spare = account.characters.Where(c => c.character_id == 2001 && c.level == 1 && c.status == 0 && c.weaponuid == 0).Take(3).ToArray();
        lego.Character character = spare[0];
        ulong silver = account.wallet.silver;
        OpenReinforce(character.characteruid, "btn_reinforce");
        GameRun.Tap(MaterialRow(spare[1].characteruid) + "/btn_leader");
        GameRun.Tap("reinforce/btn_reinforce");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qcharacterreinforce");

        Assert.Equal(1, character.reinforce);
        Assert.DoesNotContain(account.characters, c => c.characteruid == spare[1].characteruid);
        Assert.Equal(silver - 100, account.wallet.silver);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenCharacter.reinforce == 1), "the game did not take the reinforce");
        Assert.True(((GUIreinforce)GameStateMgr.instance.currentGameState.uiRoot).GetObject("reinforce/AnchorCenter/dlg_ch_reinforce").activeSelf, "no result dialog");

        // The result dialog closes once its effect has played.
        Assert.True(GameRun.RunUntil(() => ((ReinforceState)GameStateMgr.instance.currentGameState).reinforceEnd), "the reinforce effect never ended");
        GameRun.Tap("reinforce/btn_ok_combine");

        account.wallet.silver = 0;
        GameRun.Tap(MaterialRow(spare[2].characteruid) + "/btn_leader");
        GameRun.Tap("reinforce/btn_reinforce");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qcharacterreinforce");
        Assert.Equal("CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR", LastAnswer("Qcharacterreinforce"));
        Assert.Equal(GameMain.instance.GetResString("CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR"), Refusal().message);
        Assert.Contains(account.characters, c => c.characteruid == spare[2].characteruid);
        Assert.Equal(1, character.reinforce);
        account.wallet.silver = silver - 100;
    }

    // C2: an awakened character of rarity 6 at its max level, btn_super_reinforce, its awakened copy and the
    // confirmation send Qtranscendence: the server takes the copy and the transcendence row's price and raises the
    // max level by the row's plus.
    [Fact]
    public void TranscendenceSpendsTheCopyAndRaisesTheMaxLevel()
    {
        PlayerState account = run.Account;
        lego.Character[] pair = account.characters.Where(c => c.character_id == 2004).ToArray();
        lego.TRANSCENDENCE row = GameMain.instance.gameData.transcendence.First(x => x.transcendence_add == 1);
        int maxLevel = pair[0].max_level;
        ulong silver = account.wallet.silver;
        OpenReinforce(pair[0].characteruid, "btn_super_reinforce");
        GameRun.Tap(MaterialRow(pair[1].characteruid) + "/btn_leader");
        GameRun.Tap("reinforce/btn_super_reinforce");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qtranscendence");

        Assert.Equal((1, maxLevel + row.transcendence_max_level_plus), (pair[0].transcendence_count, pair[0].max_level));
        Assert.DoesNotContain(account.characters, c => c.characteruid == pair[1].characteruid);
        Assert.Equal(silver - (ulong)row.transcendence_price, account.wallet.silver);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenCharacter.MaxLevel == pair[0].max_level), "the game did not take the transcendence");
    }

    // C3: a character at its max level and reinforce 5, btn_combine, a partner of its rarity and speciality (its row on
    // the combine screen), btn_combine and the confirmation send Qcharactercombine: the server takes both and gives the
    // first character of the next rarity, which the result dialog shows.
    [Fact]
    public void CombineTurnsTwoMaxedCharactersIntoOneOfTheNextRarity()
    {
        PlayerState account = run.Account;
        lego.Character[] pair = account.characters.Where(c => c.character_id == 2001 && c.level == 30 && c.reinforce == 5).Take(2).ToArray();
        lego.CHARACTER_MASTER result = GameMain.instance.gameData.character_master.Where(m => m.rarity == 2 && m.speciality == lego.SPECIALITY.B).OrderBy(m => m.character_id).First();
        OpenParty();
        GameRun.Tap(CharacterRow(pair[0].characteruid) + "/btn_leader");
        Assert.True(GameRun.TapAndRunUntil("party/btn_combine", () => GameRun.State() == GameStateTypes.Combine
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no combine screen; state " + GameRun.State());
        GameRun.Tap("itm_combine_ch_list$" + (GameMain.instance.m_CombineUnitDatas.FindIndex(u => u.characteruid == pair[1].characteruid) + 1) + "/btn_leader");
        GameRun.Tap("combine/btn_combine");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qcharactercombine");

        Assert.DoesNotContain(account.characters, c => c.characteruid == pair[0].characteruid || c.characteruid == pair[1].characteruid);
        lego.Character made = account.characters.Last();
        Assert.Equal((result.character_id, 1), (made.character_id, made.level));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.combineResultCharacter.characteruid == made.characteruid), "the game did not take the result");
        Assert.Contains(GameMain.instance.m_UnitDatas, u => u.characteruid == made.characteruid);
        Assert.True(((GUIcombine)GameStateMgr.instance.currentGameState.uiRoot).GetObject("combine/AnchorCenter/dlg_ch_combine").activeSelf, "no result dialog");
    }

    // C4: a character with an awakened form (another_ver), btn_awaken and the awaken screen's btn_awaken send
    // Qcharacterawaken with the elements its awaken rows ask: the server takes them and turns the character into its
    // awakened form, which the result dialog shows. With an element missing on the server's side it refuses.
    [Fact]
    public void AwakenSpendsTheElementsAndTurnsTheCharacterIntoItsAwakenedFormAndMissingElementsAreRefused()
    {
        PlayerState account = run.Account;
        lego.Character[] spare = account.characters.Where(c => c.character_id == 2001 && c.level == 1 && c.status == 0 && c.weaponuid == 0).Take(2).ToArray();
        lego.AWAKEN[] rows = GameMain.instance.gameData.awaken.Where(x => x.char_id == 2001).ToArray();
        int[] before = rows.Select(x => account.elements.First(e => e.element_id == x.element_type).count).ToArray();
        OpenAwaken(spare[0].characteruid);
        TapUntilAnswered("awaken/btn_awaken", "Qcharacterawaken");

        Assert.Equal((2002, 1), (spare[0].character_id, spare[0].awaken));
        Assert.Equal(before.Zip(rows, (n, x) => n - x.need_num), rows.Select(x => account.elements.First(e => e.element_id == x.element_type).count));
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_UnitDatas.Any(u => u.characteruid == spare[0].characteruid && u.unitInfoId == 2002)), "the game did not take the awakened form");
        Assert.Equal(2002, GameMain.instance.currentInvenCharacter.unitInfoId);
        Assert.True(((GUIawaken)GameStateMgr.instance.currentGameState.uiRoot).GetObject("awaken/AnchorCenter/dlg_ch_awaken").activeSelf, "no result dialog");

        lego.Element first = account.elements.First(e => e.element_id == rows[0].element_type);
        int kept = first.count;
        first.count = 0;
        run.BackToLobby();
        OpenAwaken(spare[1].characteruid);
        TapUntilAnswered("awaken/btn_awaken", "Qcharacterawaken");
        Assert.Equal("CHARACTERAWAKEN_ELEMENT_COUNT_NOT_ENOUGH_ERROR", LastAnswer("Qcharacterawaken"));
        Assert.Equal(2001, spare[1].character_id);
        Assert.True(GameRun.RunUntil(() => ((GUIawaken)GameStateMgr.instance.currentGameState.uiRoot).GetObject("awaken/AnchorCenter/dlg_error_btn").activeSelf), "the game did not show the refusal");
        first.count = kept;
    }

    // The weapon list of a character's popup with a piece chosen, then a button of the popup's item part leading to
    // a screen (btn_upgrade: equipment reinforce, btn_item_combine: equipment combine).
    private static void OpenEquipmentScreen(ulong characteruid, ulong equipmentuid, string button, GameStateTypes screen)
    {
        OpenParty();
        GameRun.Tap(CharacterRow(characteruid) + "/btn_leader");
        GameRun.Tap("party/btn_go_weapon_info");
        ChooseEquipment(equipmentuid);
        Assert.True(GameRun.TapAndRunUntil("party/" + button, () => GameRun.State() == screen
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no " + screen + " screen; state " + GameRun.State());
    }

    // C6: a weapon chosen in a character's popup, btn_upgrade, a material piece (its row on the equipment reinforce
    // screen), btn_reinforce and the confirmation send QEquipmentReinforce: the server takes the material and its silver
    // and raises the reinforce level its points buy. With too little silver on the server's side it refuses.
    [Fact]
    public void EquipmentReinforceSpendsMaterialAndSilverAndRaisesTheLevelAndTooLittleSilverIsRefused()
    {
        PlayerState account = run.Account;
        lego.Character owner = account.characters.First(c => c.character_id == 2001 && c.status == 0);
        lego.Equipment[] pieces = account.equipment.Where(e => e.characteruid == 0 && e.reinforce == 0).Take(3).ToArray();
        ulong silver = account.wallet.silver;
        OpenEquipmentScreen(owner.characteruid, pieces[0].equipmentuid, "btn_upgrade", GameStateTypes.EquipmentReinforce);
        GameRun.Tap(ReinforceMaterialRow(pieces[1].equipmentuid) + "/btn_have_item");
        GameRun.Tap("item_reinforce/btn_reinforce");
        TapUntilAnswered("okcancelpopup/btn_ok", "QEquipmentReinforce");

        Assert.Equal((1, 0), (pieces[0].reinforce, pieces[0].rpoint));
        Assert.DoesNotContain(account.equipment, e => e.equipmentuid == pieces[1].equipmentuid);
        Assert.Equal(silver - 50, account.wallet.silver);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.currentInvenEquipment.reinforce == 1), "the game did not take the reinforce");
        Assert.True(((GUIitem_reinforce)GameStateMgr.instance.currentGameState.uiRoot).GetObject("item_reinforce/AnchorCenter/dlg_item_reinforce").activeSelf, "no result dialog");

        // The result dialog's btn_confirm closes it once the effect has played.
        Assert.True(GameRun.RunUntil(() => ((GUIitem_reinforce)GameStateMgr.instance.currentGameState.uiRoot).GetObject("item_reinforce/AnchorCenter/dlg_item_reinforce/btn_confirm").activeSelf), "the effect never ended");
        GameRun.Tap("item_reinforce/btn_confirm");

        account.wallet.silver = 0;
        GameRun.Tap(ReinforceMaterialRow(pieces[2].equipmentuid) + "/btn_have_item");
        GameRun.Tap("item_reinforce/btn_reinforce");
        TapUntilAnswered("okcancelpopup/btn_ok", "QEquipmentReinforce");
        Assert.Equal("ITEM_COST_NOT_ENOUGH_ERROR", LastAnswer("QEquipmentReinforce"));
        Assert.Equal(GameMain.instance.GetResString("ITEM_COST_NOT_ENOUGH_ERROR"), Refusal().message);
        Assert.Contains(account.equipment, e => e.equipmentuid == pieces[2].equipmentuid);
        account.wallet.silver = silver - 50;
    }

    // C7: a piece at reinforce 5 chosen in a character's popup, btn_item_combine, a partner piece (its row on the
    // equipment combine screen) and btn_combine send Qequipmentcombine: the server takes both and gives the first piece
    // of their type at the next rarity. The result popup's btn_item_again sends Qequipment_recombine: the server takes
    // the try's luna and makes the next piece of that rarity in its place.
    [Fact]
    public void EquipmentCombineGivesAPieceOfTheNextRarityAndRecombineMakesItAgainForLuna()
    {
        PlayerState account = run.Account;
        lego.Character owner = account.characters.First(c => c.character_id == 2001 && c.status == 0);
        lego.Equipment[] pair = account.equipment.Where(e => e.reinforce == 5 && e.characteruid == 0).Take(2).ToArray();
        ulong luna = account.wallet.luna;
        OpenEquipmentScreen(owner.characteruid, pair[0].equipmentuid, "btn_item_combine", GameStateTypes.EquipmentCombine);
        GameRun.Tap("itm_item_combine_material_list$" + (GameMain.instance.combineEquipmentDatas.FindIndex(x => x.equipmentUid == pair[1].equipmentuid) + 1) + "/btn_have_item");
        TapUntilAnswered("item_combine/btn_combine", "Qequipmentcombine");

        Assert.DoesNotContain(account.equipment, e => e.equipmentuid == pair[0].equipmentuid || e.equipmentuid == pair[1].equipmentuid);
        lego.Equipment made = account.equipment.Last();
        Assert.Equal(5102, made.equipment_id);
        Assert.Contains(5102, account.item_album);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_EquipmentDatas.Any(x => x.equipmentUid == made.equipmentuid)), "the game did not take the result");

        // The result popup comes after the combine effect.
        Assert.True(GameRun.RunUntil(() => PopupMgr.instance.customDialog != null && PopupMgr.instance.customDialog.gameObject.name == "dlg_item_info"), "no result popup");
        TapUntilAnswered("dlg_item_info/btn_item_again", "Qequipment_recombine");
        Assert.DoesNotContain(account.equipment, e => e.equipmentuid == made.equipmentuid);
        lego.Equipment again = account.equipment.Last();
        Assert.Equal(5103, again.equipment_id);
        Assert.Equal(luna - 5, account.wallet.luna);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_EquipmentDatas.Any(x => x.equipmentUid == again.equipmentuid)), "the game did not take the new result");
    }

    // C9: with equipment new to the album (the lobby's attendance tells it), the lobby's album choice and btn_album_item
    // send QItemAlbumList; the reply's handler marks the equipment the player has had and enters the equipment album,
    // whose rows show those pieces (no dark overlay) and the others dark. Listed once, nothing is new any more.
    [Fact]
    public void EquipmentAlbumShowsTheEquipmentThePlayerHasHad()
    {
        PlayerState account = run.Account;
        Assert.Equal(AttendanceNewCheck.New, GameMain.instance.attendance.NewItemAlbumCheck);
        GameRun.Tap("lobby/btn_album");
        int before = Count("QItemAlbumList");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_album_item", () => GameRun.State() == GameStateTypes.EquipmentAlbum && Answered("QItemAlbumList", before)
            && UnityEngine.Object.FindObjectsOfType<ITEMitm_equipment_album>().Any(x => x.gameObject.name.Contains("$"))), "no equipment album; state " + GameRun.State());

        Assert.NotEmpty(account.item_album);
        Assert.All(GameMain.instance.equipAlbumMap.Values, x => Assert.Equal(account.item_album.Contains(x.itemId) ? AlbumIndex.New : AlbumIndex.None, x.status));
        // The weapon tab: a row per weapon of the album, lit for each one the player has had.
        int[] weapons = GameMain.instance.equipAlbumMap.Keys.Where(id => GameMain.instance.gameData.equipment.First(e => e.equipment_id == id).equipment_type == lego.EQUIPMENT_TYPE.WEAPON).ToArray();
        ITEMitm_equipment_album[] rows = UnityEngine.Object.FindObjectsOfType<ITEMitm_equipment_album>().Where(x => x.gameObject.name.Contains("$") && x.gameObject.activeInHierarchy).ToArray();
        Assert.Equal(weapons.Length, rows.Length);
        Assert.Equal(weapons.Count(id => account.item_album.Contains(id)), rows.Count(x => !x.transform.Find("grp_item_card/dspr_dark").gameObject.activeSelf));
        // The armor and accessory tabs: a row per piece of that type, the first one chosen and its name shown.
        foreach (var tab in new[] { ("btn_album_club", lego.EQUIPMENT_TYPE.ARMOR), ("btn_album_special", lego.EQUIPMENT_TYPE.ACCESSORY) })
        {
            GameRun.Tap("equipment_album/" + tab.Item1);
            string[] names = GameMain.instance.equipAlbumMap.Keys.Select(id => GameMain.instance.gameData.equipment.First(e => e.equipment_id == id)).Where(e => e.equipment_type == tab.Item2).Select(e => GameMain.instance.getLocaleToId(e.equipment_locale)).ToArray();
            Assert.Contains(GameStateMgr.instance.currentGameState.uiRoot.GetObject("equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_name").GetComponent<UILabel>().text, names);
            Assert.Equal(names.Length, UnityEngine.Object.FindObjectsOfType<ITEMitm_equipment_album>().Count(x => x.gameObject.name.Contains("$") && x.gameObject.activeInHierarchy));
        }

        run.BackToLobby();
        Assert.True(GameRun.RunUntil(() => GameMain.instance.attendance.NewItemAlbumCheck == AttendanceNewCheck.Normal), "the album still has new equipment");
    }

    // The equipment reinforce screen's row of a material piece (it lists the player's other pieces not in use).
    private static string ReinforceMaterialRow(ulong equipmentuid)
    {
        Assert.True(GameRun.RunUntil(() => UnityEngine.Object.FindObjectsOfType<ITEMitm_item_reinforce_material_list>().Length > 0), "no material rows");
        int index = GameMain.instance.m_EquipmentDatas.Where(x => x.equipmentUid != GameMain.instance.currentInvenEquipment.equipmentUid && x.status != 1)
            .ToList().FindIndex(x => x.equipmentUid == equipmentuid);
        return "itm_item_reinforce_material_list$" + (index + 1);
    }

    // C7: an equipment combine whose partner is gone from the server's account (used elsewhere) is refused, nothing is
    // taken, and the game shows it.
    [Fact]
    public void EquipmentCombineWithThePartnerGoneFromTheAccountIsRefusedAndShown()
    {
        PlayerState account = run.Account;
        lego.Character owner = account.characters.First(c => c.character_id == 2001 && c.status == 0);
        lego.Equipment[] pieces = account.equipment.Where(e => e.reinforce == 5 && e.characteruid == 0).Take(2).ToArray();
        OpenEquipmentScreen(owner.characteruid, pieces[0].equipmentuid, "btn_item_combine", GameStateTypes.EquipmentCombine);
        GameRun.Tap("itm_item_combine_material_list$" + (GameMain.instance.combineEquipmentDatas.FindIndex(x => x.equipmentUid == pieces[1].equipmentuid) + 1) + "/btn_have_item");
        account.equipment.Remove(pieces[1]);
        TapUntilAnswered("item_combine/btn_combine", "Qequipmentcombine");
        account.equipment.Add(pieces[1]);
        Assert.Equal("EQUIPMENTCOMBINE_UNKNOWN_ERROR", LastAnswer("Qequipmentcombine"));
        Assert.Contains(pieces[0], account.equipment);
        Assert.Equal(GameMain.instance.GetResString("EQUIPMENTCOMBINE_UNKNOWN_ERROR"), Refusal().message);
    }

    // C5: the character album's fire tab, the scroll character's card and btn_scroll_combine open the scroll combine;
    // its material slot, two maxed characters one rarity below (their rows), btn_scroll_combine and the confirmation
    // send Qscrollcombine: the server takes both, the scrolls and the silver of the scroll_combine row and gives the
    // scroll character. With the scrolls gone on the server's side it refuses and the game shows it.
    [Fact]
    public void ScrollCombineTurnsTwoMaterialsAndScrollsIntoTheScrollCharacterAndMissingScrollsAreRefused()
    {
        PlayerState account = run.Account;
        lego.SCROLL_COMBINE row = GameMain.instance.gameData.scroll_combine.First(x => x.scroll_type == "warrior");
        lego.Scroll scroll = account.scroll.First(x => x.scroll_id == 2003);
        int scrolls = scroll.amount;
        ulong silver = account.wallet.silver;
        int before = account.characters.Count(c => c.character_id == 2001 && c.level == 30 && c.reinforce == 5 && c.status == 0);
        OpenScrollCombine(2003);
        ChooseScrollMaterials();
        GameRun.Tap("combine_scroll/btn_scroll_combine");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qscrollcombine");

        Assert.Equal("SCROLLCOMBINE_RESULT_OK", LastAnswer("Qscrollcombine"));
        Assert.Equal((scrolls - row.need_scroll, silver - (ulong)row.need_price), (scroll.amount, account.wallet.silver));
        Assert.Equal(before - 2, account.characters.Count(c => c.character_id == 2001 && c.level == 30 && c.reinforce == 5 && c.status == 0));
        Assert.Equal(2003, account.characters.Last().character_id);
        Assert.True(GameRun.RunUntil(() => GameMain.instance.m_ScrollInfo.Single(x => x.scroll_id == 2003).amount == scroll.amount), "the game did not take the scrolls");

        scroll.amount = 0;
        run.BackToLobby();
        OpenScrollCombine(2003);
        ChooseScrollMaterials();
        GameRun.Tap("combine_scroll/btn_scroll_combine");
        TapUntilAnswered("okcancelpopup/btn_ok", "Qscrollcombine");
        Assert.Equal("SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR", LastAnswer("Qscrollcombine"));
        Assert.Equal(GameMain.instance.GetLocaleString("SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR"), Refusal().message);
        Assert.Equal(before - 2, account.characters.Count(c => c.character_id == 2001 && c.level == 30 && c.reinforce == 5 && c.status == 0));
    }

    // The two materials of the scroll combine: its material slot, then the first row of the list, twice (the second
    // list, of the partners, comes once the first one's model has loaded).
    private static void ChooseScrollMaterials()
    {
        GameRun.Tap("combine_scroll/btn_empty_material");
        foreach (string slot in new[] { "first", "second" })
        {
            GameRun.Tap("itm_combine_scroll_ch_list/btn_leader");
            Assert.True(GameRun.RunUntil(() => !GameStateMgr.instance.currentGameState.IsCoroutineEx("LoadCharacterNow")), "the " + slot + " material never loaded");
        }
    }

    // The scroll combine of a character: the lobby's album choice, btn_album_ch, the fire tab, the character's card
    // (found by clicking the cards in turn), btn_scroll_combine.
    private static void OpenScrollCombine(int characterId)
    {
        GameRun.Tap("lobby/btn_album");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_album_ch", () => GameRun.State() == GameStateTypes.Album
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no album; state " + GameRun.State());
        GameRun.Tap("album/chb_red");
        for (int i = 1; GameMain.instance.currentAlbumCharacter.characterId != characterId; i++)
        {
            Assert.True(i < 20, "no card of character " + characterId);
            GameRun.Tap("itm_character_album$" + i + "/btn_leader");
        }
        Assert.True(GameRun.TapAndRunUntil("album/btn_scroll_combine", () => GameRun.State() == GameStateTypes.CombineScroll
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no scroll combine; state " + GameRun.State());
    }

    // The awaken screen for a character: its row on the party screen, then btn_awaken.
    private static void OpenAwaken(ulong characteruid)
    {
        OpenParty();
        GameRun.Tap(CharacterRow(characteruid) + "/btn_leader");
        Assert.True(GameRun.TapAndRunUntil("party/btn_awaken", () => GameRun.State() == GameStateTypes.Awaken
            && GameStateMgr.instance.currentGameState.uiRoot != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no awaken screen; state " + GameRun.State());
    }
}
