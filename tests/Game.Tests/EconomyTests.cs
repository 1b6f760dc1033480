using System;
using System.Linq;
using BrivoRix.Unity3d;
using Servers;
using UnityEngine;
using Xunit;

// The economy jobs (flow.md §4 G) from the lobby of one booted run: the gift box, the quests, the shop with its gacha
// view and cash orders, and the fame point shop. Each job is the Player's taps on the game's screens; the checks read
// what the server kept in the player's state and what the game shows.
[Collection("game")]
public class EconomyTests : IClassFixture<LobbyRun>
{
    private readonly LobbyRun run;

    public EconomyTests(LobbyRun run)
    {
        this.run = run;
        run.BackToLobby();
    }

    private static Wallet Wallet { get { return GameMain.instance.clientInfo.wallet; } }

    private static string Popup { get { return PopupMgr.instance.currentPopupInfo == null ? null : PopupMgr.instance.currentPopupInfo.message; } }

    // Whether the game shows a popup with that message other than the one it showed before.
    private static bool Shows(PopupInfo before, string message)
    {
        return PopupMgr.instance.currentPopupInfo != before && Popup == message;
    }

    // A gift put in the player's box, as the attendance and the other players' gifts arrive.
    private lego.Gift AddGift(lego.GIFT_TYPE type, int amount, int id = 0)
    {
        PlayerState account = run.Account;
        lego.Gift gift = new lego.Gift { giftboxuid = account.next_uid++, atype = (int)type, aqty = amount, id = id, title = "7500021", gettime = 1 };
        account.gifts.Add(gift);
        return gift;
    }

    private void OpenGiftBox(params lego.Gift[] gifts)
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_giftbox", () => GameRun.State() == GameStateTypes.GiftBox
            && gifts.All(g => GameObject.Find("itm_gift_box_list$" + g.giftboxuid) != null)), "the gift box never listed the gifts; state " + GameRun.State());
    }

    // The shop, on the tab that the tap shows, then the purchase of its row N confirmed.
    internal static void Buy(string tab, int row, Func<bool> done)
    {
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_shop " + tab, () => GameObject.Find("itm_shop_list$" + row) != null), "no shop row " + row + " after " + tab);
        Assert.True(GameRun.TapAndRunUntil("itm_shop_list$" + row + "/btn_sell_icon shop/btn_really_confirm", done), "the purchase of row " + row + " after " + tab + " never ended; popup " + Popup);
    }

    // G1: a gift's row pays that gift into the wallet and leaves the box (QgiftTake); btn_box_all takes the rest
    // (QgiftAllTake): the luna into the wallet, the potions to the potion count.
    [Fact]
    public void GiftBoxTakesOneGiftThenAllTheRest()
    {
        PlayerState account = run.Account;
        lego.Gift silver = AddGift(lego.GIFT_TYPE.GIFT_TYPE_SILVER, 700), luna = AddGift(lego.GIFT_TYPE.GIFT_TYPE_LUNA, 5), potion = AddGift(lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION, 3);
        OpenGiftBox(silver, luna, potion);
        ulong silverBefore = Wallet.silver, lunaBefore = Wallet.luna;
        int potionsBefore = GameMain.instance.PotionCount;

        Assert.True(GameRun.TapAndRunUntil("itm_gift_box_list$" + silver.giftboxuid + "/btn_gift", () => Wallet.silver == silverBefore + 700), "the silver gift was not paid");
        Assert.DoesNotContain(silver, account.gifts);
        Assert.DoesNotContain(GameMain.instance.giftInfoList, x => x.giftboxuid == silver.giftboxuid);
        Assert.Equal(account.wallet.silver, Wallet.silver);

        Assert.True(GameRun.TapAndRunUntil("giftbox/btn_box_all", () => GameMain.instance.giftInfoList.Count == 0), "the box was not emptied");
        Assert.Empty(account.gifts);
        Assert.Equal(lunaBefore + 5, Wallet.luna);
        Assert.Equal(potionsBefore + 3, GameMain.instance.PotionCount);
        Assert.Equal(account.exp_potion, GameMain.instance.PotionCount);
    }

    // G1: a gift taken since the box was listed (on another device) is refused by the server, and the game says so.
    [Fact]
    public void GiftAlreadyTakenIsRefusedAndShown()
    {
        lego.Gift gift = AddGift(lego.GIFT_TYPE.GIFT_TYPE_SILVER, 100);
        OpenGiftBox(gift);
        run.Account.gifts.Remove(gift);
        ulong before = Wallet.silver;
        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        Assert.True(GameRun.TapAndRunUntil("itm_gift_box_list$" + gift.giftboxuid + "/btn_gift", () => Shows(shown, "This gift was already taken.")), "no refusal shown; popup " + Popup);
        Assert.Equal(before, Wallet.silver);
        Assert.Equal(before, run.Account.wallet.silver);
    }

    // G1: an element taken from the box shows in the awaken tab, whose sell button sells one for its price in silver
    // (QsellElement).
    [Fact]
    public void ElementFromTheBoxSellsForItsPrice()
    {
        lego.Gift gift = AddGift(lego.GIFT_TYPE.GIFT_TYPE_ELEMENT, 2, 1);
        OpenGiftBox(gift);
        Assert.True(GameRun.TapAndRunUntil("itm_gift_box_list$" + gift.giftboxuid + "/btn_gift", () => GameMain.instance.m_ElementDatas.Single(x => x.elementid == 1).count == 2), "the element was not taken");
        ulong before = Wallet.silver;
        int price = GameMain.instance.gameData.element.Single(x => x.element_id == 1).sell_price;

        Assert.True(GameRun.TapAndRunUntil("giftbox/chb_awaken itm_giftbox_awaken_list/btn_sell", () => Wallet.silver == before + (ulong)price), "the element was not sold");
        Assert.Equal(1, run.Account.elements.Single(x => x.element_id == 1).count);
        Assert.Equal(1, GameMain.instance.m_ElementDatas.Single(x => x.elementid == 1).count);
        Assert.Equal(run.Account.wallet.silver, Wallet.silver);
    }

    // G1: an element gift past the element cap stays in the box, and the box says the elements are full.
    [Fact]
    public void ElementGiftPastTheCapIsKeptAndShown()
    {
        lego.Gift gift = AddGift(lego.GIFT_TYPE.GIFT_TYPE_ELEMENT, GameMain.instance.clientInfo.maxelement + 1, 1);
        OpenGiftBox(gift);
        UIRootEx box = GameStateMgr.instance.currentGameState.uiRoot;
        bool shown = GameRun.TapAndRunUntil("itm_gift_box_list$" + gift.giftboxuid + "/btn_gift", () => box.GetObject("giftbox/AnchorCenter/dlg_no_btn").activeInHierarchy);
        bool kept = run.Account.gifts.Remove(gift);
        Assert.True(shown && kept, "the gift was taken past the element cap");
        Assert.Equal(GameMain.instance.GetLocaleString(7090014), box.GetObject("giftbox/AnchorCenter/dlg_no_btn/lbl_notice").GetComponent<UILabel>().text);
    }

    // G3: a draw of the character gacha takes its price and gives a character that a draw over the gacha tables'
    // weights picked, new in the player's state and the game's, shown in the gacha view; the equipment gacha gives
    // new equipment the same way.
    [Fact]
    public void GachaDrawsGiveNewCharactersAndEquipmentShownInTheGachaView()
    {
        PlayerState account = run.Account;
        lego.SHOPITEM draw = GameMain.instance.gameData.shopitem.Single(x => x.shop_id == 1);
        ulong silver = Wallet.silver;
        int units = GameMain.instance.m_UnitDatas.Count;

        Buy("shop/chb_gacha", 1, () => GameMain.instance.m_UnitDatas.Count == units + 1);
        lego.Character drawn = account.characters.Last();
        lego.GACHA_ID[] grades = GameMain.instance.gameData.gacha_prob.Where(x => x.gacha_type == draw.gacha_type).Select(x => x.rarity).ToArray();
        Assert.Contains(GameMain.instance.gameData.gacha, x => grades.Contains(x.gacha_id) && x.gacha_object_id == drawn.character_id);
        Assert.Contains(GameMain.instance.m_UnitDatas, x => x.characteruid == drawn.characteruid);
        Assert.Equal(silver - (ulong)draw.price, Wallet.silver);
        GUIshop shop = (GUIshop)GameStateMgr.instance.currentGameState.uiRoot;
        Assert.True(shop.GetObject("shop/AnchorCenter/dlg_select_gacha").activeSelf);
        Assert.Equal(GameMain.instance.getLocaleToId(GameMain.instance.unitGachaDatas[0].unitName), shop.GetObject("shop/AnchorCenter/dlg_select_gacha/grp_ch/lbl_ch_name").GetComponent<UILabel>().text);

        Assert.True(GameRun.TapAndRunUntil("shop/btn_ch_gacha_ok itm_shop_list$3/btn_sell_icon shop/btn_really_confirm", () => GameMain.instance.equipmentGachaDatas.Count == 1), "no equipment drawn");
        Assert.Equal(account.equipment.Last().equipmentuid, GameMain.instance.equipmentGachaDatas[0].equipmentUid);
        Assert.True(GameRun.TapAndRunUntil("dlg_item_info/btn_item_gacha_ok", () => PopupMgr.instance.customDialog == null), "the equipment's view never closed");
    }

    // G3: after a premium character draw, once the drawn character stands in the shop's character camera, the gacha
    // view offers to draw again; its button opens the same purchase, and the second draw is another character.
    [Fact]
    public void PremiumCharacterDrawOffersToDrawAgain()
    {
        int units = GameMain.instance.m_UnitDatas.Count;
        Buy("shop/chb_gacha", 2, () => GameMain.instance.m_UnitDatas.Count == units + 1);
        GUIshop shop = (GUIshop)GameStateMgr.instance.currentGameState.uiRoot;
        Assert.True(GameRun.RunUntil(() => shop.GetObject("shop/AnchorCenter/dlg_select_gacha/grp_gacha_btn/btn_ch_again").activeInHierarchy),
            "no draw-again button after the premium draw");
        Assert.False(shop.GetObject("shop/AnchorCenter/dlg_really").activeSelf);
        Assert.True(GameRun.TapAndRunUntil("shop/btn_ch_again shop/btn_really_confirm", () => GameMain.instance.m_UnitDatas.Count == units + 2),
            "the second draw gave no character; popup " + Popup);
    }

    // G3: potions (the etc tab) and silver (the silver tab) are paid for and paid out (QbuyPotion, QbuyWallet); silver
    // that costs more luna than the player has is refused by the server, and the game says so.
    [Fact]
    public void PotionsAndSilverAreBoughtAndTooLittleLunaIsRefused()
    {
        PlayerState account = run.Account;
        int potions = GameMain.instance.PotionCount;
        Buy("shop/chb_etc", 1, () => GameMain.instance.PotionCount == potions + 10);
        Assert.Equal(account.exp_potion, GameMain.instance.PotionCount);

        ulong silver = Wallet.silver, luna = Wallet.luna;
        Assert.True(GameRun.TapAndRunUntil("shop/btn_silver_add itm_shop_list$1/btn_sell_icon shop/btn_really_confirm", () => Wallet.silver == silver + 10000), "no silver bought");
        Assert.Equal(luna - 20, Wallet.luna);
        Assert.Equal(account.wallet.luna, Wallet.luna);

        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        Assert.True(GameRun.TapAndRunUntil("itm_shop_list$2/btn_sell_icon shop/btn_really_confirm", () => Shows(shown, "You do not have enough to pay for it.")), "no refusal shown; popup " + Popup);
        Assert.Equal(silver + 10000, account.wallet.silver);
        Assert.Equal(luna - 20, account.wallet.luna);
    }

    // G3 cash: the luna row opens an order (Qbeginorder) and hands it to the store SDK, which answers unpaid: the game
    // says the payment was not completed and nothing is paid. Once the store has the order paid (the test's own
    // setOrderPaid), the SDK answers again and the purchase (QbuyCash with the store's receipt) pays the luna; the next
    // shop visit offers the banner model (QBMList). An order sent with no paid receipt, and the paid one sent again as a
    // banner model (QbuyBMCash), are refused and shown.
    [Fact]
    public void CashOrderPaysOnlyWhenTheStoreHasItPaid()
    {
        PlayerState account = run.Account;
        ulong luna = Wallet.luna;
        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        Buy("shop/btn_luna_add", 1, () => Shows(shown, "The payment was not completed."));
        EconomyOrder order = account.orders.Last();
        Assert.False(order.taken);
        Assert.Equal(luna, account.wallet.luna);

        SdkU3d.setOrderPaid(order.order_id, "receipt-" + order.order_id);
        Assert.True(GameRun.RunUntil(() => Wallet.luna == luna + 100), "the paid order was not paid out");
        Assert.True(order.taken);
        Assert.Equal(luna + 100, account.wallet.luna);
        Assert.Contains(31, account.bought_shop_ids);

        GameRun.Tap("shop/btn_lobby");
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_shop", () => GameMain.instance.bmModelID == GameMain.instance.gameData.bm_model[0].bm_model_id), "no banner model offered");

        shown = PopupMgr.instance.currentPopupInfo;
        Assert.True(GameRun.TapAndRunUntil("shop/btn_luna_add itm_shop_list$1/btn_sell_icon shop/btn_really_confirm", () => Shows(shown, "The payment was not completed.")), "no second order");
        shown = PopupMgr.instance.currentPopupInfo;
        GameMain.instance.SendQbuyCash(account.orders.Last().order_id);
        Assert.True(GameRun.RunUntil(() => Shows(shown, "The purchase could not be completed.")), "no refusal shown; popup " + Popup);
        Assert.False(account.orders.Last().taken);
        shown = PopupMgr.instance.currentPopupInfo;
        GameMain.instance.SendQbuyBMCash(order.order_id, "receipt-" + order.order_id);
        Assert.True(GameRun.RunUntil(() => Shows(shown, "This order cannot be bought.")), "the paid order was taken again as a banner model; popup " + Popup);
        Assert.Equal(luna + 100, account.wallet.luna);
    }

    // G2: a gacha draw counts towards the quests that name it; the quest list shows the daily one finished, its reward
    // button pays it (QQuestRewardTakeOne) and btn_all pays the finished achievement (QQuestRewardTakeAll). A reward
    // already paid and an unfinished quest are refused, and the game says so.
    [Fact]
    public void QuestsCountTheJobAndPayTheirRewardOnce()
    {
        PlayerState account = run.Account;
        if (account.quests.All(x => x.quest_id != 100001 || x.status < 2))
        {
            Buy("shop/chb_gacha", 1, () => GameMain.instance.questMap[100001].status == 2);
            GameRun.Tap("shop/btn_lobby");
        }
        Assert.True(GameRun.TapAndRunUntil("lobby/btn_quest", () => GameObject.Find("itm_quest_list$1") != null), "no quest list");
        Assert.Equal(100001, GameMain.instance.dailyQuestList[0].quest_id);
        ulong silver = Wallet.silver, luna = Wallet.luna;

        Assert.True(GameRun.TapAndRunUntil("itm_quest_list$1/btn_reward", () => Wallet.silver == silver + 500), "the quest reward was not paid");
        Assert.Equal(3, account.quests.Single(x => x.quest_id == 100001).status);
        Assert.True(GameRun.TapAndRunUntil("quest/btn_all okcancelpopup/btn_ok", () => Wallet.luna == luna + 5), "the achievement reward was not paid");
        Assert.Equal(3, account.quests.Single(x => x.quest_id == 300004).status);

        QuestState quests = (QuestState)GameStateMgr.instance.currentGameState;
        PopupInfo shown = PopupMgr.instance.currentPopupInfo;
        GameMain.instance.currentQuestId = 100001;
        quests.OnSendQuestReward();
        Assert.True(GameRun.RunUntil(() => Shows(shown, "This reward was already taken.")), "no refusal of a paid reward; popup " + Popup);
        shown = PopupMgr.instance.currentPopupInfo;
        GameMain.instance.currentQuestId = 100002;
        quests.OnSendQuestReward();
        Assert.True(GameRun.RunUntil(() => Shows(shown, "This quest is not finished yet.")), "no refusal of an unfinished quest; popup " + Popup);
        Assert.Equal(silver + 500, account.wallet.silver);
        Assert.Equal(luna + 5, account.wallet.luna);
    }

    // G4: the fame point shop (the suppression map's btn_pointshop enters it) lists the goods (QFamePointShopList); a
    // row's buy button and the confirmation buy them for fame points (QbuyFamePointShop).
    [Fact]
    public void FamePointShopSpendsFamePoints()
    {
        PlayerState account = run.Account;
        lego.FAME_POINT_SHOP goods = GameMain.instance.gameData.fame_point_shop.First();
        GameStateMgr.instance.SetState(GameStateTypes.PointShop, true);
        Assert.True(GameRun.RunUntil(() => GameObject.Find("itm_pointshop_list") != null && GameStateMgr.instance.currentGameState.uiRoot.canAcceptEvent), "no point shop list");
        ulong points = Wallet.famePoint, silver = Wallet.silver;

        Assert.True(GameRun.TapAndRunUntil("itm_pointshop_list/btn_buy pointshop/btn_really_ok", () => Wallet.famePoint == points - (ulong)goods.point_shop_price), "no fame point purchase");
        Assert.Equal(silver + (ulong)goods.point_shop_cnt, Wallet.silver);
        Assert.Equal(account.wallet.fame_point, Wallet.famePoint);
        Assert.True(GameStateMgr.instance.currentGameState.uiRoot.GetObject("pointshop/AnchorCenter/dlg_point_item_get").activeSelf);
    }
}
