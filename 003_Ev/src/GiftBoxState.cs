/*
 * Runs the gift box screen. It asks the server for the gift list and fills a clipped grid with one
 * row per gift. It also builds a second grid with one row per owned element, and these rows can be
 * selected and sold. OnEnter starts two separate coroutines: one waits for the screen's UI root
 * and sets up the gift grid, and the other loads a row template for the element grid. Both wait
 * for uiRoot before they touch any widget. Gift data lives in GameMain.instance.giftInfoList, and
 * the sort and the row callback both index it by position. So the list must not change between
 * SetGridList and the Set_Itm_Info calls that fill the rows.
 */
using Ev;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GiftBoxState : GameState
{
    /// <summary>
    /// Chooses what RecieveAllGiftBox does to the gift grid: true rebuilds the grid for the whole
    /// list, and false deletes its rows.
    /// </summary>
    public bool giftAllTakeStats = true;
    /// <summary>
    /// Grid that holds the cloned element rows. WaitingAwakeList sets it once it finds the grid,
    /// and OnLeave clears it after destroying its children.
    /// </summary>
    private UIGrid m_AwakeGrid;
    public GridClipping m_ClippingList;
    /// <summary>
    /// Write-only attach point for the upgrade effect. It must be set before each effect load,
    /// because OnGachaEffectLoad rejects a null value and clears it after use.
    /// </summary>
    private Transform m_EffectAttach;
    public GUIgiftbox guiGiftbox;
    private Effect m_CurrentEffect;
    /// <summary>
    /// Cached row template for the element grid. It is loaded once, then reused by LoadAwakeItem
    /// and RecieveGiftBox, and unloaded by name in OnLeave.
    /// </summary>
    public UIRootEx m_AwakenItemRoot;
    /// <summary>
    /// Sell selection state. SellElemnets sends the cost as the silver amount, ResetSeletedElement
    /// hides the marker objects, and DeleteSellElement destroys the selected rows.
    /// </summary>
    public int selectedElementsCost;
    public List<ElementData> selectedElements = new List<ElementData>();
    public List<GameObject> selectMarkObject = new List<GameObject>();
    public List<GameObject> selectObject = new List<GameObject>();

    public Transform effectAttach
    {
        set
        {
            this.m_EffectAttach = value;
        }
    }

    public Effect currentEffect
    {
        get
        {
            return this.m_CurrentEffect;
        }
    }

    public override GameStateTypes gameStateType
    {
        get
        {
            return GameStateTypes.GiftBox;
        }
    }

    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);
        if (DebugMessage)
        {
            DebugFileLogger.Log("Request QgiftList packet");
        }
        // The gift grid setup waits in its own coroutine, so the element list load started next
        // does not wait for it.
        CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", (Action)null, (Action)null);
        this.AwakeItemReLoad();
    }

    public override void OnLeave(GameState nextState)
    {
        base.OnLeave(nextState);
        // Frees the gift grid's row pool before the element rows below are destroyed.
        this.m_ClippingList.DeletePoolMemory();
        // The SpringPanel is disabled only if the list object has one, hence the null check.
        SpringPanel component = this.guiGiftbox.GetObject("giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list").GetComponent<SpringPanel>();
        if (component != null)
        {
            component.enabled = false;
        }
        if (null != this.m_AwakeGrid)
        {
            int childCount = this.m_AwakeGrid.transform.childCount;
            // Children are destroyed from last to first. DestroyImmediate detaches a child at
            // once, so counting down keeps each index valid: with 3 children the indices visited
            // are 2, 1, then 0.
            for (int i = 1; i <= childCount; i++)
            {
                UnityEngine.Object.DestroyImmediate(this.m_AwakeGrid.transform.GetChild(childCount - i).gameObject);
            }
            this.m_AwakeGrid = null;
        }
        if (this.m_AwakenItemRoot != null)
        {
            // Unloads the template under the same name that LoadAwakeItem used to load it.
            GUIMgr.instance.UnLoadItem(this.m_AwakenItemRoot, "itm_giftbox_awaken_list");
        }
        // Drops any sell selection, so the next visit starts with nothing selected.
        this.ResetSeletedElement();
    }

    public override IEnumerator WaitForUIRoot()
    {
        // Polls until the screen's root exists. After that the cast fails only if the root is some
        // other GUI type.
        yield return new WaitForCondition(() => this.uiRoot != null);
        if ((this.guiGiftbox = this.uiRoot as GUIgiftbox) == null)
        {
            DebugFileLogger.LogError("guiGiftbox == null");
        }
        else
        {
            // Attaches the clipping script to the gift grid, with Set_Itm_Info as the callback
            // that fills each row and the gift row prefab name as the row item.
            this.m_ClippingList = GameMain.instance.AddClippingScript(this.guiGiftbox.GetObject("giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid"));
            this.m_ClippingList.Initialize(new GridClipping.Set_Info(this.Set_Itm_Info), "itm_gift_box_list", false, 0);
            this.guiGiftbox.DisplayGiftBoxCount();
            GameMain.instance.SetChatGUIControlFlag();
            GUIgiftbox guiGiftbox = this.guiGiftbox;
            // If the gift tab is already checked, its handler is called directly. Otherwise the
            // box is set to checked through SetCheckBox.
            if (guiGiftbox.GetObject("giftbox/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_giftbox").GetComponent<UICheckbox>().isChecked)
            {
                this.guiGiftbox.OnCheckBox_chb_giftbox(true);
            }
            else
            {
                this.guiGiftbox.SetCheckBox("giftbox/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_giftbox", true);
            }
        }
    }

    public void GiftItemReLoad()
    {
        // Registers OnCompleteGiftList as the reply handler. That handler reads the list from
        // GameMain.instance.giftInfoList instead of from the reply.
        this.SendPacketForGiftList(new PacketRecieveHandler(this.OnCompleteGiftList));
    }

    public void AwakeItemReLoad()
    {
        CoroutineEx.StartCoroutineEx(this, "LoadAwakeItem", (Action)null, (Action)null);
    }

    public void RecieveAllGiftBox()
    {
        // The grid is given the current list size, and the second argument stays 0, as in every
        // grid call here.
        if (this.giftAllTakeStats)
        {
            this.m_ClippingList.SetGridList(GameMain.instance.giftInfoList.Count, 0);
        }
        else
        {
            this.m_ClippingList.Delete_ItemList(GameMain.instance.giftInfoList.Count, 0);
        }
    }

    public void RecieveGiftBox()
    {
        if (this.m_AwakenItemRoot == null)
        {
            DebugFileLogger.LogError("m_AwakenItemRoot == null");
        }
        else if (this.guiGiftbox == null)
        {
            DebugFileLogger.LogError("guiGiftbox == null");
        }
        else
        {
            // Deletes the gift rows for the current count, then rebuilds the element list from the
            // cached template.
            this.m_ClippingList.Delete_ItemList(GameMain.instance.giftInfoList.Count, 0);
            this.OnLoadCompleteAwankeItem(this.m_AwakenItemRoot);
        }
    }

    private void OnCompleteGiftList()
    {
        DebugFileLogger.Log("Recieve GiftList packet");
        // An empty list shows the empty notice and ends loading directly, because this branch
        // fills no grid.
        if (0 >= Enumerable.Count<GiftInfo>(GameMain.instance.giftInfoList))
        {
            this.guiGiftbox.EmptyGiftList(true);
            base.EndLoading();
        }
        else
        {
            this.guiGiftbox.EmptyGiftList(false);
            this.GiftListSort();
        }
    }

    public void GiftListSort()
    {
        // This check only logs. The sort and the grid refresh still run, so an empty list gives an
        // empty grid.
        if (0 >= Enumerable.Count<GiftInfo>(GameMain.instance.giftInfoList))
        {
            DebugFileLogger.Log("Do Not Have gift");
        }
        // Sorts newest first by negating the gettime comparison: gettime 200 comes before 100.
        // Equal times return 0, and List.Sort keeps no defined order between them.
        GameMain.instance.giftInfoList.Sort((GiftInfo lhs, GiftInfo rhs) =>
        {
            int order = lhs.gettime.CompareTo(rhs.gettime);
            if (order != 0)
            {
                return -order;
            }
            return order;
        }
        );
        this.CompleteGiftList();
    }

    private void CompleteGiftList()
    {
        this.m_ClippingList.SetGridList(GameMain.instance.giftInfoList.Count, 0);
    }

    private IEnumerator LoadAwakeItem()
    {
        // Reuses the cached template when there is one. Otherwise it loads the template and
        // continues in the load callback.
        if (null != this.m_AwakenItemRoot)
        {
            this.OnLoadCompleteAwankeItem(this.m_AwakenItemRoot);
        }
        else
        {
            GUIMgr.instance.LoadItem("itm_giftbox_awaken_list", delegate(UIRootEx x)
            {
               this.OnLoadCompleteAwankeItem(x);
            }
            );
        }
        yield return "break";
    }

    private void OnLoadCompleteAwankeItem(UIRootEx awakeBoxItem)
    {
        if (null == awakeBoxItem)
        {
            DebugFileLogger.LogError("null == awakeBoxItem");
        }
        else
        {
            // Passes the template to WaitingAwakeList through the argument array.
            CoroutineEx.StartCoroutineEx(this, "WaitingAwakeList", new object[] { awakeBoxItem }, (Action)null, (Action)null);
        }
    }

    public override void Set_Itm_Info(GameObject itm_object, int index)
    {
        // This is the row fill callback given to the clipping grid. Index picks the gift from
        // giftInfoList, so the order set by GiftListSort is the row order.
        itm_object.SetActive(true);
        GUIgiftbox guiGiftbox = this.uiRoot as GUIgiftbox;
        UIGrid giftGrid = guiGiftbox.GetObject("giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid").GetComponent<UIGrid>();
        itm_object.transform.parent = giftGrid.transform;
        GiftInfo giftInfo = GameMain.instance.giftInfoList[index];
        // Puts the gift uid in place of the clone suffix, so itm_gift_box_list(Clone) with uid 42
        // becomes itm_gift_box_list$42.
        itm_object.name = itm_object.name.Replace("(Clone)", "$" + giftInfo.giftboxuid.ToString());
        UIRootEx component = itm_object.GetComponent<UIRootEx>();
        UIPanel panel = itm_object.GetComponent<UIPanel>();
        // Removes the row's own UIPanel, so the row is drawn by the grid's enclosing panel and its
        // clipping.
        if (panel != null)
        {
            UnityEngine.Object.DestroyImmediate(panel);
        }
        if (null != component)
        {
            ITEMitm_gift_box_list itemitm_gift_box_list = component as ITEMitm_gift_box_list;
            if (null != itemitm_gift_box_list)
            {
                // The row looks up its GUI objects first, then gets giftInfo, then draws itself
                // from it.
                itemitm_gift_box_list.UpdateGUIObjects();
                itemitm_gift_box_list.giftInfo = giftInfo;
                itemitm_gift_box_list.SetGiftBoxGUI();
            }
        }
        // Resets the scale to 1, because setting transform.parent keeps the world scale and can
        // leave a different local scale.
        component.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    public override void GridSettingComplate()
    {
        // Called when the gift grid has finished filling; it ends the loading state.
        base.EndLoading();
    }

    private IEnumerator WaitingAwakeList(UIRootEx awakeItem)
    {
        if (null == awakeItem)
        {
            yield return "break";
        }
        // Caches and hides the template; only its clones are shown.
        this.m_AwakenItemRoot = awakeItem;
        awakeItem.gameObject.SetActive(false);
        if (null != this.m_AwakeGrid)
        {
            // Removes earlier clones from last to first, as OnLeave does, so a reload does not
            // stack a second set of rows.
            int childCount = this.m_AwakeGrid.transform.childCount;
            int i = 1;
            while (i <= childCount)
            {
                UnityEngine.Object.DestroyImmediate(this.m_AwakeGrid.transform.GetChild(childCount - i).gameObject);
                i++;
            }
        }
        yield return new WaitForCondition(() => this.uiRoot != null);
        GUIgiftbox guiGiftBox = this.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guiGiftBox");
        }
        else
        {
            // Waits for the screen to expose its element grid, which can become available after
            // uiRoot.
            yield return new WaitForCondition(() => guiGiftBox.GetAwakeGrid() != null);
            UIGrid awakeGrid = guiGiftBox.GetAwakeGrid();
            if (null == awakeGrid)
            {
                DebugFileLogger.LogError("null == awakeGrid");
            }
            else
            {
                this.m_AwakeGrid = awakeGrid;
                if (null == this.m_AwakeGrid)
                {
                    DebugFileLogger.LogError("null == m_AwakeGrid");
                }
                else if (GameMain.instance.m_ElementDatas.Count() == 0)
                {
                    DebugFileLogger.LogError("0 == GameMain.instance.m_ElementDatas.Count()");
                }
                else
                {
                    // Clones one row from the template for each ElementData. Each clone is
                    // reparented, loses its panel, is named without the clone suffix and is bound
                    // to its element.
                    GameMain.instance.m_ElementDatas.Each<ElementData>(delegate(ElementData x)
                    {
                        GameObject gameObject = UnityEngine.Object.Instantiate(awakeItem.gameObject) as GameObject;
                        if (null == gameObject)
                        {
                            DebugFileLogger.LogError("null == newListItem");
                        }
                        else
                        {
                            gameObject.gameObject.SetActive(true);
                            gameObject.transform.parent = awakeGrid.transform;
                            this.DeletePanel(gameObject);
                            gameObject.name = gameObject.name.Replace("(Clone)", string.Empty);
                            UIRootEx component = gameObject.GetComponent<UIRootEx>();
                            if (null != component)
                            {
                                ITEMitm_giftbox_awaken_list itemitm_giftbox_awaken_list = component as ITEMitm_giftbox_awaken_list;
                                if (null != itemitm_giftbox_awaken_list)
                                {
                                    itemitm_giftbox_awaken_list.UpdateGUIObjects();
                                    itemitm_giftbox_awaken_list.elementData = x;
                                    itemitm_giftbox_awaken_list.SetElementGUI();
                                    itemitm_giftbox_awaken_list.SetGameState();
                                }
                            }
                            // Reparenting keeps world scale, so the local scale is reset to 1, as
                            // in Set_Itm_Info.
                            component.transform.localScale = new Vector3(1f, 1f, 1f);
                        }
                    }
                    );
                    // After all rows exist, the grid is laid out once, the draggable panel is
                    // reset to it, and each row's textures are refreshed.
                    awakeGrid.Reposition();
                    guiGiftBox.UIDraggablePanelResetPosition(awakeGrid);
                    foreach (Transform transform in awakeGrid.transform)
                    {
                        UIRootEx component = transform.GetComponent<UIRootEx>();
                        if (component != null)
                        {
                            component.UpdateTexture();
                        }
                    }
                }
            }
        }
    }

    private void DeletePanel(GameObject obj)
    {
        if (null == obj)
        {
            DebugFileLogger.LogError("null == obj");
        }
        else
        {
            // Removes a clone's own UIPanel so the grid's panel draws it, as Set_Itm_Info does for
            // gift rows.
            UIPanel component = obj.GetComponent<UIPanel>();
            if (null != component)
            {
                UnityEngine.Object.DestroyImmediate(component);
            }
        }
    }

    private IEnumerator WaitForEffectEnd()
    {
        // Polls until the effect stored by OnGachaEffectLoad is no longer alive, then shows the
        // dialog.
        yield return new WaitForCondition(() => !this.m_CurrentEffect.isAlive);
        GUIgiftbox guiGiftbox = this.uiRoot as GUIgiftbox;
        if (null == guiGiftbox)
        {
            DebugFileLogger.LogError("null == guiGiftbox");
        }
        else
        {
            guiGiftbox.SetDlgGUI();
        }
    }

    public void SetAllGift()
    {
        // With no gifts it only logs, and giftAllTakeList is left unchanged.
        if (Enumerable.Count<GiftInfo>(GameMain.instance.giftInfoList) < 1)
        {
            DebugFileLogger.LogError("GameMain.instance.giftInfoList.Count()< 1");
        }
        else
        {
            GameMain.instance.giftAllTakeList.Clear();
            // Claiming goes ahead only if at least one gift has atype 1 to 8, or 11. When it does,
            // the loop below gathers every gift with atype 1 to 11.
            int giftOwnerCount = Enumerable.ToList<GiftInfo>(Enumerable.Where<GiftInfo>(GameMain.instance.giftInfoList, delegate(GiftInfo x){
                return x.atype >= 1 && x.atype <= 8 || x.atype == 11;
            }
            )).Count;
            if (giftOwnerCount >= 1)
            {
                for (int i = 0; i < Enumerable.Count<GiftInfo>(GameMain.instance.giftInfoList); i++)
                {
                    // For gifts with atypes 3, 10 and 12, the check above passes because of 3.
                    // This loop then collects 3 and 10 and leaves out 12.
                    if (GameMain.instance.giftInfoList[i].atype >= 1 && GameMain.instance.giftInfoList[i].atype <= 11 || GameMain.instance.giftInfoList[i].atype == 9)
                    {
                        GameMain.instance.giftAllTakeList.Add(GameMain.instance.giftInfoList[i]);
                    }
                }
                if (Enumerable.Count<GiftInfo>(GameMain.instance.giftAllTakeList) < 1)
                {
                    DebugFileLogger.LogError("GameMain.instance.giftAllTakeList.Count() < 1");
                }
                else
                {
                    this.TakeAllGift();
                }
            }
        }
    }

    public void TakeAllGift()
    {
        // Clears the uid list, then adds each gift only while the list holds fewer than 50. So at
        // most 50 uids go in one request, and with 70 gifts the first 50 in list order are sent.
        GameMain.instance.giftAllTakeListUid.Clear();
        lego.QgiftAllTake qGiftAllTake = new lego.QgiftAllTake();
        GameMain.instance.giftAllTakeList.Each<GiftInfo>(delegate(GiftInfo x)
        {
            if (Enumerable.Count<ulong>(GameMain.instance.giftAllTakeListUid) < 50)
            {
                GameMain.instance.giftAllTakeListUid.Add(x.giftboxuid);
                qGiftAllTake.giftboxuids.Add(x.giftboxuid);
            }
        }
       );
        // Sent with no reply handler here.
        Client.Send(qGiftAllTake, null);
    }

    public void SellElemnets()
    {
        lego.QsellElement qSellElement = new lego.QsellElement();
        // Each selected element becomes one packet entry that carries its element id and count.
        this.selectedElements.Each<ElementData>(delegate(ElementData x)
        {
            qSellElement.element.Add(new lego.Element
            {
                element_id = x.elementid,
                count = x.count
            });
        }
        );
        qSellElement.silver = (ulong)this.selectedElementsCost;
        Client.Send(qSellElement, null);
    }

    public void ResetSeletedElement()
    {
        this.selectedElementsCost = 0;
        this.selectedElements.Clear();
        // Hides the markers before the lists are cleared, because clearing only drops the
        // references.
        this.selectMarkObject.Each<GameObject>(delegate(GameObject x)
        {
            x.SetActive(false);
        }
       );
        this.selectMarkObject.Clear();
        this.selectObject.Clear();
    }

    public void DeleteSellElement()
    {
        // With nothing selected it only logs and leaves the grid unchanged.
        if (0 >= Enumerable.Count<GameObject>(this.selectObject))
        {
            DebugFileLogger.LogError("0 >= selectObject.Count()");
        }
        else
        {
            int count = Enumerable.Count<GameObject>(this.selectObject);
            for (int i = 0; i < count; i++)
            {
                // The objects are destroyed but their list slots stay, so the count check never
                // breaks out early and all count entries are visited.
                UnityEngine.Object.DestroyImmediate(this.selectObject[i]);
                if (this.selectObject.Count == 0)
                {
                    break;
                }
            }
            // The selection is cleared and the grid laid out again only when the element grid is
            // known. Otherwise the rows are destroyed but the selection lists keep their entries.
            if (null == this.m_AwakeGrid)
            {
                DebugFileLogger.LogError("null == m_AwakeGrid");
            }
            else
            {
                this.selectedElementsCost = 0;
                this.selectedElements.Clear();
                this.selectMarkObject.Clear();
                this.selectObject.Clear();
                this.AwakenReposition();
            }
        }
    }

    public void GachaEffectPlay()
    {
        // Stores the effect name in GameMain.instance.upgradeEffectName before playing it, and
        // OnGachaEffectLoad receives the loaded effect through the callback.
        GameMain.instance.upgradeEffectName = "eff_upgrade_1";
        RequestEffectInfo effectInfo = new RequestEffectInfo
        {
            source = GameMain.instance.upgradeEffectName
        };
        EffectMgr.instance.PlayEffect(effectInfo, (Action)null, delegate(Effect x)
        {
            this.OnGachaEffectLoad(x);
        }
        );
    }

    private void OnGachaEffectLoad(Effect effect)
    {
        if (null == effect)
        {
            DebugFileLogger.LogError("null == effect");
        }
        else if (null == this.m_EffectAttach)
        {
            DebugFileLogger.LogError("null = m_EffectAttach");
        }
        else
        {
            // Places the effect at the attach point, then moves it and every descendant to the
            // PopupPopup layer.
            effect.transform.position = this.m_EffectAttach.position;
            TransformEx.DoRecursively(effect.gameObject.transform, delegate(Transform x)
            {
                x.gameObject.layer = LayerMask.NameToLayer("PopupPopup");
            }
            );
            this.m_CurrentEffect = effect;
            // Clearing the attach point means effectAttach has to be set again before the next
            // effect.
            this.m_EffectAttach = null;
            CoroutineEx.StartCoroutineEx(this, "WaitForEffectEnd", (Action)null, (Action)null);
        }
    }

    /// <summary>
    /// Waits until NGUI has finished the repositioning pass, then restores the vertical
    /// arrangement, as the other list screens do.
    /// </summary>
    private IEnumerator WaitForSettingGrid(UIGrid grid)
    {
        if (null == grid)
        {
            DebugFileLogger.LogError("null == grid");
            yield break;
        }

        yield return new Ev.WaitForCondition(() => !grid.repositionNow);

        grid.arrangement = UIGrid.Arrangement.Vertical;
    }

    public void AwakenReposition()
    {
        if (null == this.m_AwakeGrid)
        {
            DebugFileLogger.LogError("null == m_AwakeGrid");
        }
        else
        {
            // Asks the grid to lay out its rows again. The follow-up coroutine starts only if none
            // is running, so repeated calls share one wait.
            this.m_AwakeGrid.repositionNow = true;
            if (!CoroutineEx.IsCoroutineEx(this, "WaitForSettingGrid"))
            {
                CoroutineEx.StartCoroutineEx(this, "WaitForSettingGrid", new object[] { this.m_AwakeGrid }, (Action)null, (Action)null);
            }
        }
    }

    private void SendPacketForGiftList(PacketRecieveHandler packetRecieveHandler = null)
    {
        // Sends an empty gift list request. The handler defaults to null, so a call without one
        // gets no reply callback.
        lego.QgiftList qGiftList = new lego.QgiftList();
        Client.Send(qGiftList, packetRecieveHandler);
    }
}
