/*
 * Runs the PvP lobby screen while its game state is active. Entering sets a one-slot party and PvP
 * mode, then WaitForUIRoot waits for the lobby GUI, requests ranking data, fills the ticket labels
 * and starts loading the reward items. Ranking and reward items arrive through GUIMgr load
 * callbacks. Each callback starts a coroutine that clones character models or reward panels into
 * the loaded item. The clones are kept in item_list and the two reward arrays, so OnLeave can
 * destroy them and unload the loaded items.
 */
using lego;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

public class PvPLobbyState : GameState
{
	/// <summary>
	/// Null until WaitForUIRoot casts uiRoot. The coroutines that read it wait for WaitForUIRoot to
	/// finish, except WaitingFriendsRankList.
	/// </summary>
	private GUIpvp_lobby guiPVPlobby;
	/// <summary>
	/// First all-rank and friend-rank list items loaded by GUIMgr; OnLeave unloads them and clears
	/// the fields.
	/// </summary>
	public UIRootEx m_GUIPVPAllRank;
	public UIRootEx m_GUIPVPFrinedsRank;
	public bool isFriendRank;
	/// <summary>
	/// Model copies made for ranking slots. The list is created in OnEnter and is destroyed and set
	/// to null in Release_items.
	/// </summary>
	private List<GameObject> item_list;
	/// <summary>
	/// Reward panel clones, one per pvpRankRewardBoxInfo entry, destroyed by OnLeave.
	/// </summary>
	private UIRootEx[] m_PVPJoinRewardList;
	private UIRootEx[] m_PVPRankRewardList;
	/// <summary>
	/// Latest loaded reward items, set by the load callbacks. The Waiting coroutines declare locals
	/// with these same names that point at the GUI's templates instead.
	/// </summary>
	public UIRootEx joinReward;
	public UIRootEx rankReward;
	/// <summary>
	/// First loaded reward items, kept so OnLeave can unload them.
	/// </summary>
	public UIRootEx m_GUIPVPJoinReward;
	public UIRootEx m_GUIPVPRankReward;
	private string m_TempPath;
	private string m_TempName;

	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.PvPLobby;
		}
	}

	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);

		// Party slot mode 1 lasts for the whole lobby stay. OnLeave sets it back to 0 unless the
		// next state is PvPReady.
		GameMain.instance.PartySlotChangeOnly(1);
		GameMain.instance.gameSubType = GameSubTypes.PVP;

		// Must exist before any ranking coroutine adds model copies.
		item_list = new List<GameObject>();

		// Started by name so the other coroutines can poll IsCoroutineEx(this, "WaitForUIRoot") to
		// learn that setup has ended.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
	}

	public override IEnumerator WaitForUIRoot()
	{
		// Polls each frame until the base class has a UI root. If that root is not the lobby GUI,
		// the coroutine stops before EndLoading.
		yield return new Ev.WaitForCondition(delegate
		{
			return uiRoot != null; ;
		});

		guiPVPlobby = uiRoot as GUIpvp_lobby;
		if (null == guiPVPlobby)
		{
			DebugFileLogger.LogError("guiPVPlobby == null");
			yield break;
		}

		// The ranking request goes out before the GUI is filled. Its reply handler only logs; the
		// ranking lists are built when ReceivePVPRankInfo is called.
		SendPVPRankInfo();

		guiPVPlobby.CheckBoxSetting();
		TicketSetting();

		GameMain.instance.SetChatGUIControlFlag();

		// Reward loads start last. Their coroutines wait for this coroutine to end, so guiPVPlobby
		// is set by the time they use it.
		LoadPVPReward();

		EndLoading();
	}

	public void TicketSetting()
	{
		if (null == guiPVPlobby)
		{
			DebugFileLogger.LogError("guiPVPlobby == null");
			return;
		}

		// GetAddTeamInk gives the ticket cap, and -1 means no cap: both counts then show ∞ and the
		// refill timer shows 00:00. With a cap of 5 and 3 tickets held, the labels read 3 and 5
		// and refill runs. At 5 or more held, refill stops and the timer shows 00:00.
		int curTicket = GameMain.instance.vipMgr.GetAddTeamInk();

		if (curTicket == -1)
		{
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", "∞");
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_full_count", "∞");
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_charge/lbl_time", string.Format("{0:D2}:{1:D2}", 0, 0));
		}
		else
		{
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue.ToString());
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_full_count", curTicket.ToString());

			if (GameMain.instance.clientInfo.wallet.forceTicket.inklastvalue >= curTicket)
			{
				GameMain.instance.StopTicketUpdate();
				guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_charge/lbl_time", string.Format("{0:D2}:{1:D2}", 0, 0));
			}
			else
				GameMain.instance.StartTicketUpdate();
		}
	}

	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);

		// PvPReady is where StartGameRomm leads, so ticket refill and party slot mode 1 carry over
		// into it. Any other exit stops refill, shows infinityTicket in the count label and
		// restores party slot mode 0.
		if (nextState.gameStateType != GameStateTypes.PvPReady)
		{
			GameMain.instance.StopTicketUpdate();
			guiPVPlobby.SetLabel("pvp_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.infinityTicket.ToString());
			GameMain.instance.PartySlotChangeOnly(0);
		}

		if (null != GUIMgr.instance)
		{
			GUIMgr.instance.UnLoadItem(m_GUIPVPRankReward, "itm_pvp_rank_reward");
			GUIMgr.instance.UnLoadItem(m_GUIPVPJoinReward, "itm_pvp_join_reward");
		}

		m_GUIPVPRankReward = null;
		m_GUIPVPJoinReward = null;

		// These clones were instantiated by the reward coroutines rather than loaded through
		// GUIMgr, so they are destroyed directly. Null entries are indexes the coroutine had not
		// reached yet.
		if (m_PVPRankRewardList != null)
		{
			m_PVPRankRewardList.Each(x =>
			{
				if (x != null)
				{
					UnityEngine.Object.Destroy(x.gameObject);
				}
			});

			m_PVPRankRewardList = null;
		}

		if (m_PVPJoinRewardList != null)
		{
			m_PVPJoinRewardList.Each(x =>
			{
				if (x != null)
				{
					UnityEngine.Object.Destroy(x.gameObject);
				}
			});
			
			m_PVPJoinRewardList = null;
		}

		// Unlike the reward items above, these calls do not check GUIMgr.instance for null.
		GUIMgr.instance.UnLoadItem(m_GUIPVPAllRank, "itm_pvp_lobby_all_rank_list");
		GUIMgr.instance.UnLoadItem(m_GUIPVPFrinedsRank, "itm_pvp_lobby_friend_rank_list");
		m_GUIPVPAllRank = null;
		m_GUIPVPFrinedsRank = null;

		Release_items();
	}

	private void Release_items()
	{
		// Skips null or destroyed entries. Afterwards item_list is null until the next OnEnter, so
		// this must run at most once per lobby stay.
		item_list.Where(x => x != null).Each(x =>
		{
			UnityEngine.Object.Destroy(x);
		});

		item_list.Clear();
		item_list = null;
	}

	public void SendPVPRankInfo()
	{
		lego.QForceRanking qForceRanking = new QForceRanking();

		if (null == qForceRanking)
		{
			DebugFileLogger.LogError("null == qForceRanking");
			return;
		}

		// The handler passed here only logs that the reply arrived.
		Client.Send(qForceRanking, new Ev.PacketRecieveHandler(OnCompleteQForceRanking));
	}

	public void OnCompleteQForceRanking()
	{
		DebugFileLogger.Log("Recieve QForceRanking");
	}

	public void ReceivePVPRankInfo()
	{
		// Refreshes the rank labels, then starts loading both list items; each load finishes in
		// its own callback.
		RankInfoSetting();

		CoroutineEx.StartCoroutineEx(this, "LoadPVPAllRankItem");
		CoroutineEx.StartCoroutineEx(this, "LoadPVPFriendsRanktem");
	}

	public IEnumerator LoadPVPAllRankItem()
	{
		// The load is asynchronous. This coroutine ends at once, and the work continues in
		// OnLoadCompletePVPAllRankItem.
		GUIMgr.instance.LoadItem("itm_pvp_lobby_all_rank_list", x =>
			{
				OnLoadCompletePVPAllRankItem(x);
			});

		yield break;
	}

	public void OnLoadCompletePVPAllRankItem(UIRootEx allRankItem)
	{
		if (null == allRankItem)
		{
			DebugFileLogger.LogError("null == allRankItem");
			return;
		}

		// If this state's object is no longer active, the item goes back to GUIMgr and nothing is
		// built.
		if (!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(allRankItem, "itm_pvp_lobby_all_rank_list");
			return;
		}

		// Only the first item is kept for OnLeave to unload. A reload after a page change is still
		// placed and filled but not stored.
		if (m_GUIPVPAllRank == null)
			m_GUIPVPAllRank = allRankItem;

		// Places the item at x = -800, the same offset used for the other loaded items in this
		// state, and shows it (a loaded item starts hidden).
		allRankItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);
		allRankItem.gameObject.SetActive(true);

		CoroutineEx.StartCoroutineEx(this, "WaitingAllRankList", allRankItem);
	}

	private IEnumerator WaitingAllRankList(UIRootEx allRankItem)
	{
		// Waits for WaitForUIRoot to finish so guiPVPlobby and its pageCount are set.
		yield return new Ev.WaitForCondition(delegate
		{
			return !CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot");
		});

        List<UIRootEx> slot = new List<UIRootEx>();
		for (int i = 0; i < GameMain.instance.pvpAllRanker.Count; ++i)
		{
			UIRootEx rootEx = null;
			// Rankers come in pages of five, and displayRanker is the overall rank. On page 1, i =
			// 0..2 give ranks 1..3 and use the first/second/third_rank slots, while i = 3 and 4
			// use num_04/num_05_anchor. On page 2, i = 0 gives rank 6 and num_01_anchor. An entry
			// past the fifth on a page gets a null slot.
			int displayRanker = (i + 1) + ((guiPVPlobby.pageCount - 1) * 5);

			if(displayRanker == 1)
				rootEx = allRankItem.FindCtrl("first_rank");
			else if(displayRanker == 2)
				rootEx = allRankItem.FindCtrl("second_rank");
			else if(displayRanker == 3)
				rootEx = allRankItem.FindCtrl("third_rank");
			else
			{
				if(1 == i + 1)
					rootEx = allRankItem.FindCtrl("num_01_anchor");
				else if(2 == i + 1)
					rootEx = allRankItem.FindCtrl("num_02_anchor");
				else if (3 == i + 1)
					rootEx = allRankItem.FindCtrl("num_03_anchor");
				else if (4 == i + 1)
					rootEx = allRankItem.FindCtrl("num_04_anchor");
				else if (5 == i + 1)
					rootEx = allRankItem.FindCtrl("num_05_anchor");
			}

			slot.Add(rootEx);
		}

		while (GameMain.instance.pvpAllRanker == null)
		{
			yield return null;
		}

		// Waits for the character master table before any model is built, logging an error every
		// frame it is missing.
		while (GameMain.instance.characterMaster[0] == null)
		{
			DebugFileLogger.LogError("PvPLobbyState : GameMain.instance.characterMaster[0] is null");
			yield return null;
		}

		DebugFileLogger.Log("PvPLobbyState : GameMain.instance.pvpAllRanker.Count => " + GameMain.instance.pvpAllRanker.Count);
		DebugFileLogger.Log("PvPLobbyState : slot.Count => " + slot.Count);

		for (int i = 0; i < GameMain.instance.pvpAllRanker.Count; ++i)
		{
			// The per-ranker wait checks characterMaster at the ranker's own index i.
			while (GameMain.instance.characterMaster[i] == null)
			{
				DebugFileLogger.LogError("PvPLobbyState : GameMain.instance.characterMaster is null");
				yield return null;
			}

			DebugFileLogger.Log("PvPLobbyState : i => " + i);

			// A leader id of 0 skips this wait. Otherwise it polls each frame until
			// characterMaster has an entry with that character id.
			while (GameMain.instance.pvpAllRanker[i].leadercharId != 0)
			{
				DebugFileLogger.Log("PvPLobbyState : " + i + "번째 시도");
				if (null != GameMain.instance.characterMaster.FirstOrDefault(x => x.character_id == GameMain.instance.pvpAllRanker[i].leadercharId))
					break;
				yield return null;
			}

			DebugFileLogger.Log("PvPLobbyState : i => " + i);

			// slot[i] must be non-null here, so a page can build at most five rankers.
			UIPanel panel = slot[i].GetComponent<UIPanel>();

			Transform modelAnchor;
			UIRootEx itemRoot = new UIRootEx();
			GameObject go = null;
			{
				// The template is the first child of the model anchor inside the item's
				// itm_pvp_ally_model control. Each ranker gets its own copy placed under that same
				// anchor.
				UIRootEx rootPrefab = allRankItem.FindCtrl("itm_pvp_ally_model");
				Transform anchor = rootPrefab.transform.FindChild("model");

				go = anchor.GetChild(0).gameObject;

				modelAnchor = anchor;
			}

			GameObject item = UnityEngine.Object.Instantiate(go) as GameObject;
			item.name = "model";
			item.transform.localPosition = Vector3.zero;
			item.transform.localRotation = Quaternion.identity;
			item.transform.localScale = Vector3.one;

			// The slot panel's HideAnchor runs on the copy before the copy is parented.
			panel.HideAnchor(item);

			item.transform.parent = modelAnchor;

			// The slot's model sub-root supplies the layer for the copy and is attached to the
			// slot.
			slot[i].subRoots.SubRoot("model", ref itemRoot);
			item.layer = itemRoot.gameObject.layer;
			itemRoot.parent = slot[i];
			FirstRankFuncCall(item);

			slot[i].gameObject.SetActive(true);
			// Tracked so Release_items destroys it on leave.
			item_list.Add(item);
		}

		// Stopped by name so IsCoroutineEx no longer reports it.
		CoroutineEx.StopCoroutineEx(this, "WaitingAllRankList");
	}

	/// <summary>
	/// Shows the model copy made for a ranking slot.
	/// </summary>
	private void FirstRankFuncCall(GameObject item)
	{
		if (null == item)
		{
			DebugFileLogger.LogError("null == item");
			return;
		}

		item.SetActive(true);
	}

	public IEnumerator LoadPVPFriendsRanktem()
	{
		GUIMgr.instance.LoadItem("itm_pvp_lobby_friend_rank_list", x =>
		{
			OnLoadCompletePVPFriendsRankItem(x);
		});

		yield break;
	}

	public void OnLoadCompletePVPFriendsRankItem(UIRootEx friendsRankItem)
	{
		if (null == friendsRankItem)
		{
			DebugFileLogger.LogError("null == friendsRankItem");
			return;
		}

		if (!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(friendsRankItem, "itm_pvp_lobby_friend_rank_list");
			return;
		}

		if (m_GUIPVPFrinedsRank == null)
			m_GUIPVPFrinedsRank = friendsRankItem;

		friendsRankItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);
		friendsRankItem.gameObject.SetActive(true);

		CoroutineEx.StartCoroutineEx(this, "WaitingFriendsRankList", friendsRankItem);
	}

	private IEnumerator WaitingFriendsRankList(UIRootEx friendsRankItem)
	{
        // Uses the same slot layout and model building as WaitingAllRankList, over
        // pvpFriendsRanker. It starts without waiting for WaitForUIRoot, so guiPVPlobby must
        // already be set when the friend list item finishes loading.
        List<UIRootEx> slot = new List<UIRootEx>();
		for (int i = 0; i < GameMain.instance.pvpFriendsRanker.Count; ++i)
		{
			UIRootEx rootEx = null;
			int displayRanker = (i + 1) + ((guiPVPlobby.pageCount - 1) * 5);

			if(displayRanker == 1)
				rootEx = friendsRankItem.FindCtrl("first_rank");
			else if(displayRanker == 2)
				rootEx = friendsRankItem.FindCtrl("second_rank");
			else if(displayRanker == 3)
				rootEx = friendsRankItem.FindCtrl("third_rank");
			else
			{
				if(1 == i + 1)
					rootEx = friendsRankItem.FindCtrl("num_01_anchor");
				else if(2 == i + 1)
					rootEx = friendsRankItem.FindCtrl("num_02_anchor");
				else if (3 == i + 1)
					rootEx = friendsRankItem.FindCtrl("num_03_anchor");
				else if (4 == i + 1)
					rootEx = friendsRankItem.FindCtrl("num_04_anchor");
				else if (5 == i + 1)
					rootEx = friendsRankItem.FindCtrl("num_05_anchor");
			}

			slot.Add(rootEx);
		}

		while (GameMain.instance.pvpFriendsRanker == null)
		{
			yield return null;
		}

		while (GameMain.instance.characterMaster[0] == null)
		{
			DebugFileLogger.LogError("PvPLobbyState : GameMain.instance.characterMaster[0] is null");
			yield return null;
		}

		DebugFileLogger.Log("PvPLobbyState : GameMain.instance.pvpFriendsRanker.Count => " + GameMain.instance.pvpFriendsRanker.Count);
		DebugFileLogger.Log("PvPLobbyState : slot.Count => " + slot.Count);

		for (int i = 0; i < GameMain.instance.pvpFriendsRanker.Count; ++i)
		{
			while (GameMain.instance.characterMaster[i] == null)
			{
				DebugFileLogger.LogError("PvPLobbyState : GameMain.instance.characterMaster is null");
				yield return null;
			}

			DebugFileLogger.Log("PvPLobbyState : i => " + i);

			while (GameMain.instance.pvpFriendsRanker[i].leadercharId != 0)
			{
				DebugFileLogger.Log("PvPLobbyState : " + i + "번째 시도");
				if (null != GameMain.instance.characterMaster.FirstOrDefault(x => x.character_id == GameMain.instance.pvpFriendsRanker[i].leadercharId))
					break;
				yield return null;
			}

			DebugFileLogger.Log("PvPLobbyState : i => " + i);

			UIPanel panel = slot[i].GetComponent<UIPanel>();

			Transform modelAnchor;
			UIRootEx itemRoot = new UIRootEx();
			GameObject go = null;
			{
				UIRootEx rootPrefab = friendsRankItem.FindCtrl("itm_pvp_ally_model");
				Transform anchor = rootPrefab.transform.FindChild("model");

				go = anchor.GetChild(0).gameObject;

				modelAnchor = anchor;
			}

			GameObject item = UnityEngine.Object.Instantiate(go) as GameObject;
			item.name = "model";
			item.transform.localPosition = Vector3.zero;
			item.transform.localRotation = Quaternion.identity;
			item.transform.localScale = Vector3.one;

			panel.HideAnchor(item);

			item.transform.parent = modelAnchor;

			slot[i].subRoots.SubRoot("model", ref itemRoot);
			item.layer = itemRoot.gameObject.layer;
			itemRoot.parent = slot[i];
			FirstRankFuncCall(item);

			slot[i].gameObject.SetActive(true);
			item_list.Add(item);
		}

		CoroutineEx.StopCoroutineEx(this, "WaitingFriendsRankList");
	}

	public void SendRankGeneralResult(int pageCount)
	{
		lego.QForceRankingGeneral qForceRankingGeneral = new QForceRankingGeneral();

		if (null == qForceRankingGeneral)
		{
			DebugFileLogger.LogError("null == qForceRankingGeneral");
			return;
		}

		// Requests one page of the general ranking; the reply handler only logs.
		qForceRankingGeneral.page_num = pageCount;

		Client.Send(qForceRankingGeneral, new Ev.PacketRecieveHandler(OnCompleteQForceRankingGeneral));
	}

	public void OnCompleteQForceRankingGeneral()
	{
		DebugFileLogger.Log("Recieve OnCompleteQForceRankingGeneral");
	}

	public void ReceiveRankGeneralResult(bool result)
	{
		// On success, reloads the all-rank list item so its slots are rebuilt for
		// guiPVPlobby.pageCount. On failure, lowers pageCount by one, or does nothing if the GUI
		// is not set.
		if (result)
		{
			CoroutineEx.StartCoroutineEx (this, "LoadPVPAllRankItem");
		}
		else
		{
			if(null == guiPVPlobby)
				return;

			guiPVPlobby.pageCount -= 1;
		}
	}

	public void OnCompleteQentForceFight()
	{
		DebugFileLogger.Log("Recieve QentForceFight");
	}

	public void StartGameRomm ()
	{
		if (null == GameMain.instance)
			return;

		// Clears the last PvP result and both death counters before switching to PvPReady, which
		// OnLeave treats as keeping ticket refill and party slot mode 1.
		GameMain.instance.gameSubType = GameSubTypes.PVP;
		GameMain.instance.pvpResult = PVPResult.None;
		GameMain.instance.playerAllyDeathIndex = 0;
		GameMain.instance.playerEnemyDeathIndex = 0;
		GameStateMgr.instance.SetState(GameStateTypes.PvPReady, true);
	}

	private void RankInfoSetting()
	{
		if (null == guiPVPlobby)
		{
			DebugFileLogger.LogError("guiPVPlobby == null");
			return;
		}

		guiPVPlobby.RankInfoSetting();
	}

	private void LoadPVPReward()
	{
		// Both loads run asynchronously; each callback starts its own coroutine that fills one
		// reward tab.
		GUIMgr.instance.LoadItem("itm_pvp_rank_reward", x =>
			{
				OnLoadCompletePVPRankReward(x);
			});
		GUIMgr.instance.LoadItem("itm_pvp_join_reward", x =>
			{
				OnLoadCompletePVPJoinReward(x);
			});
	}

	public void OnLoadCompletePVPRankReward(UIRootEx rankRewardItem)
	{
		if (null == rankRewardItem)
		{
			DebugFileLogger.LogError("null == joinRewardItem");
			return;
		}

		// Stores the latest loaded item and moves it to x = -800. Unlike the rank lists, it is not
		// set active here.
		rankReward = rankRewardItem;
		rankRewardItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);

		CoroutineEx.StartCoroutineEx(this, "WaitingRankReward", rankRewardItem);
	}

	private IEnumerator WaitingRankReward(UIRootEx rankRewardItem)
	{
		// Waits for WaitForUIRoot to finish so guiPVPlobby is set.
		yield return new Ev.WaitForCondition(delegate
		{
			return !CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot");
		});

        List<UIRootEx> slot = new List<UIRootEx>();
		// Each pvpRankRewardBoxInfo entry gets a slot, and every slot is looked up by the same
		// control name.
		for (int i = 0; i < GameMain.instance.pvpRankRewardBoxInfo.Length; ++i)
		{
			var rootEx = rankRewardItem.FindCtrl("tab1_pvp_rank_reward_itembox");
			slot.Add(rootEx);
		}

		// Indexing slot[0] requires at least one reward entry.
		guiPVPlobby.root.parent = slot[0].root;

		while (GameMain.instance.pvpRankRewardBoxInfo == null)
		{
			yield return null;
		}

		while (GameMain.instance.pvpRankRewards[0] == null)
		{
			DebugFileLogger.LogError("PvPLobbyState : pvpRankRewards[0] is null");
			yield return null;
		}

		if (m_GUIPVPRankReward == null)
			m_GUIPVPRankReward = rankRewardItem;

		DebugFileLogger.Log("PvPLobbyState : GameMain.instance.pvpRankRewardBoxInfo.Length => " + GameMain.instance.pvpRankRewardBoxInfo.Length);
		DebugFileLogger.Log("PvPLobbyState : slot.Count => " + slot.Count);

		// One clone per reward entry, indexed like pvpRankRewardBoxInfo.
		m_PVPRankRewardList = new UIRootEx[slot.Count];

		for (int i = 0; i < GameMain.instance.pvpRankRewardBoxInfo.Length; ++i)
		{
			// item_box_id is one-based, so id 3 reads itemMaster[2].
			lego.ITEM_MASTER refItem = GameMain.instance.itemMaster[GameMain.instance.pvpRankRewards[i].item_box_id - 1];

			// These locals hide the rankReward/joinReward fields and point at the GUI's own
			// templates. The rank template is the object cloned below, so in the rank state a
			// label written now is carried into this entry's clone.
			var rankReward = guiPVPlobby.m_GUIPVPRankReward;
			var joinReward = guiPVPlobby.m_GUIPVPJoinReward;

			{
				StringBuilder stb = new StringBuilder();
				// When boxCount is above 1, the item name and count text repeat boxCount - 1
				// times, followed by boxCount - 2 spaces and a server-dependent text. For example,
				// boxCount 3 gives name+count twice, one space, then the text. For boxCount 0 or 1
				// the string stays empty.
				var boxcount = GameMain.instance.pvpRankRewardBoxInfo[i].boxCount;
				if (boxcount - 1 > 0)
				{
					for (int z = 0; z < boxcount - 1; z++)
					{
						if(refItem.item_name != "")
						{
							stb.Append(refItem.item_name);
							stb.Append(GameMain.instance.pvpRankRewardBoxInfo[i].item_CountStr);
						}
					}

					var leng = boxcount - 2;

					if (0 > leng)
						leng = boxcount - 1;

					for (int z = 0; z < leng; z++)
					{
						stb.Append(" ");
					}

					// JP and GL servers use text key 5001; all others use 5000.
					if (GameMain.instance.clientInfo.referenceServerCode.Equals(ServerRefCode.JP) ||
						GameMain.instance.clientInfo.referenceServerCode.Equals(ServerRefCode.GL))
						stb.Append(StringMgr.instance.GetText("Hunter_Card_Training_5001"));
					else
						stb.Append(StringMgr.instance.GetText("Hunter_Card_Training_5000"));

				}

				string currentstb = stb.ToString();
				
				if (GameMain.instance.pvpRankRewardBoxInfo != null)
				{
					// With a named first box, the label holds the box name, then the item value
					// when item_value is above 1, then the item name, bonus count and win text.
					// The Join_Reward tab state writes the join template; any other state writes
					// the rank template.
					if (GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name != "")
					{
						if(refItem.item_value > 1)
						{
							if(guiPVPlobby._state == GUIBase_PVP.State.Join_Reward)
								joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + refItem.item_value + refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
							else
								rankReward.SetLabel("lbl_contents_name", currentstb + " " + currentstb + " " + refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
						}
						else
						{
							if(guiPVPlobby._state == GUIBase_PVP.State.Join_Reward)
								joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
							else
								rankReward.SetLabel("lbl_contents_name", refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
						}
					}
				}
				else
				{
					if(currentstb == "")
					{
						if(guiPVPlobby._state == GUIBase_PVP.State.Join_Reward)
						{
							if(guiPVPlobby._state == GUIBase_PVP.State.Join_Reward)
							joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].item_uniqueCountStr + " " + GameMain.instance.pvpRankRewardBoxInfo[i].isCharacter + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
						}
					}
					else
					{
						if (guiPVPlobby._state == GUIBase_PVP.State.Join_Reward)
							joinReward.SetLabel("lbl_contents_name", currentstb + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_uniqueCountStr + " " + GameMain.instance.pvpRankRewardBoxInfo[i].isCharacter + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
						else
							rankReward.SetLabel("lbl_contents_name", currentstb + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_uniqueCountStr + " " + GameMain.instance.pvpRankRewardBoxInfo[i].isCharacter + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
					}
				}
			}

			var SlotRoot = slot[i];
			var Parent = rankRewardItem;

			while (Parent == null)
			{
				yield return null;
			}

			// The clone copies the rank template. The slot control is reparented under the clone,
			// and the clone under the loaded item.
			GameObject go = guiPVPlobby.m_GUIPVPRankReward.gameObject;

			while (go == null)
			{
				DebugFileLogger.LogError("null == itm_pvp_rank_reward");
				yield return null;
			}

			var clone = UnityEngine.Object.Instantiate(go) as GameObject;
			var cloneUIRootEx = clone.GetComponent<UIRootEx>();
			SlotRoot.parent = cloneUIRootEx;
			cloneUIRootEx.parent = Parent;
			clone.SetActive(true);
			m_PVPRankRewardList[i] = cloneUIRootEx;
			// After each entry the template and every clone made so far are hidden again, so a
			// finished loop leaves all reward panels inactive.
			rankReward.gameObject.SetActive(false);
			m_PVPRankRewardList.Each(x =>
			{
				if (null != x)
					x.gameObject.SetActive(false);
			});
		}

		// Stopped by name so IsCoroutineEx no longer reports it.
		CoroutineEx.StopCoroutineEx(this, "WaitingRankReward");
	}

	public void OnLoadCompletePVPJoinReward(UIRootEx joinRewardItem)
	{
		if (null == joinRewardItem)
		{
			DebugFileLogger.LogError("null == joinRewardItem");
			return;
		}

		// Stores the latest loaded item and moves it to x = -800 without activating it.
		joinReward = joinRewardItem;
		joinRewardItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);

		CoroutineEx.StartCoroutineEx(this, "WaitingJoinReward", joinRewardItem);
	}

	private IEnumerator WaitingJoinReward(UIRootEx joinRewardItem)
	{
		yield return new Ev.WaitForCondition(delegate
		{
			return !CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot");
		});

        // Mirrors WaitingRankReward for the join tab, using the same pvpRankRewardBoxInfo entries
        // and text building. Here slots come from the tab2 item box, labels always go to the join
        // template, and clones go into m_PVPJoinRewardList.
        List<UIRootEx> slot = new List<UIRootEx>();
		for (int i = 0; i < GameMain.instance.pvpRankRewardBoxInfo.Length; ++i)
		{
			var rootEx = joinRewardItem.FindCtrl("tab2_pvp_join_reward_itembox");
			slot.Add(rootEx);
		}

		guiPVPlobby.root.parent = slot[0].root;

		while (GameMain.instance.pvpRankRewardBoxInfo == null)
		{
			yield return null;
		}

		while (GameMain.instance.pvpRankRewards[0] == null)
		{
			DebugFileLogger.LogError("PvPLobbyState : pvpRankRewards[0] is null");
			yield return null;
		}

		if (m_GUIPVPJoinReward == null)
			m_GUIPVPJoinReward = joinRewardItem;

		DebugFileLogger.Log("PvPLobbyState : GameMain.instance.pvpRankRewardBoxInfo.Length => " + GameMain.instance.pvpRankRewardBoxInfo.Length);
		DebugFileLogger.Log("PvPLobbyState : slot.Count => " + slot.Count);

		m_PVPJoinRewardList = new UIRootEx[slot.Count];

		for (int i = 0; i < GameMain.instance.pvpRankRewardBoxInfo.Length; ++i)
		{
			// Same one-based lookup: an item_box_id of 1 reads itemMaster[0].
			lego.ITEM_MASTER refItem = GameMain.instance.itemMaster[GameMain.instance.pvpRankRewards[i].item_box_id - 1];

			var rankReward = guiPVPlobby.m_GUIPVPRankReward;
			var joinReward = guiPVPlobby.m_GUIPVPJoinReward;

			{
				StringBuilder stb = new StringBuilder();
				var boxcount = GameMain.instance.pvpRankRewardBoxInfo[i].boxCount;
				if (boxcount - 1 > 0)
				{
					for (int z = 0; z < boxcount - 1; z++)
					{
						if(refItem.item_name != "")
						{
							stb.Append(refItem.item_name);
							stb.Append(GameMain.instance.pvpRankRewardBoxInfo[i].item_CountStr);
						}
					}

					var leng = boxcount - 2;

					if (0 > leng)
						leng = boxcount - 1;

					for (int z = 0; z < leng; z++)
					{
						stb.Append(" ");
					}

					if (GameMain.instance.clientInfo.referenceServerCode.Equals(ServerRefCode.JP) ||
						GameMain.instance.clientInfo.referenceServerCode.Equals(ServerRefCode.GL))
						stb.Append(StringMgr.instance.GetText("Hunter_Card_Training_5001"));
					else
						stb.Append(StringMgr.instance.GetText("Hunter_Card_Training_5000"));

				}

				string currentstb = stb.ToString();

				if (GameMain.instance.pvpRankRewardBoxInfo != null)
				{
					// Only the label text differs from the rank tab: the join template is always
					// written, whatever the tab state.
					if (GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name != "")
					{
						if(refItem.item_value > 1)
							joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + refItem.item_value + refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
						else
							joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].box[0].itembox_item_name + " " + refItem.item_name + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
					}
				}
				else
				{
					if(currentstb == "")
					{
						joinReward.SetLabel("lbl_contents_name", GameMain.instance.pvpRankRewardBoxInfo[i].item_uniqueCountStr + " " + GameMain.instance.pvpRankRewardBoxInfo[i].isCharacter + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
					}
					else
						joinReward.SetLabel("lbl_contents_name", currentstb + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_uniqueCountStr + " " + GameMain.instance.pvpRankRewardBoxInfo[i].isCharacter + " " + GameMain.instance.pvpRankRewardBoxInfo[i].item_BonusCount + StringMgr.instance.GetText("pvp_lobby_reward_win01"));
				}
			}

			var SlotRoot = slot[i];
			var Parent = joinRewardItem;

			while (Parent == null)
			{
				yield return null;
			}

			// Clones the GUI's join template, which holds the label just written for this entry.
			GameObject go = guiPVPlobby.m_GUIPVPJoinReward.gameObject;

			while (go == null)
			{
				DebugFileLogger.LogError("null == itm_pvp_join_reward");
				yield return null;
			}

			var clone = UnityEngine.Object.Instantiate(go) as GameObject;
			var cloneUIRootEx = clone.GetComponent<UIRootEx>();
			SlotRoot.parent = cloneUIRootEx;
			cloneUIRootEx.parent = Parent;
			clone.SetActive(true);
			m_PVPJoinRewardList[i] = cloneUIRootEx;
			// Hides the template and every clone so far, so a finished loop leaves all join panels
			// inactive.
			joinReward.gameObject.SetActive(false);
			m_PVPJoinRewardList.Each(x =>
			{
				if (null != x)
					x.gameObject.SetActive(false);
			});
		}

		// Stopped by name so IsCoroutineEx no longer reports it.
		CoroutineEx.StopCoroutineEx(this, "WaitingJoinReward");
	}
}
