/*
 * Runs the infinite-mode lobby as a game state. On entry it marks the game subtype as Infinite and
 * copies the open infinite dungeon from game data. It then waits for the lobby UI root before
 * requesting rankings, filling the ticket display and loading the two reward panels. When ranking
 * data is handed to RecieveRankingInfo, the overall and friends rank-list items are loaded; each
 * load finishes in a callback that starts a layout coroutine, which sizes and places the ranked
 * slots from the panel's size and loads character prefabs. OnLeave unloads those items, destroys
 * tracked objects and clears the subtype when heading to BattleReady or Lobby.
 */
using Ev;
using lego;
using System;
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Object = UnityEngine.Object;

/// <summary>
/// Game state whose gameStateType is InfiniteLobby. Most work happens in callbacks and coroutines
/// started by name through CoroutineEx, so fields set by one step are often read later by another.
/// </summary>
public class InfiniteLobbyState : GameState
{
	/// <summary>
	/// Stays null until WaitForUIRoot casts uiRoot into it. TicketSetting and RankInfoSetting
	/// return early while it is null.
	/// </summary>
	public GUIinfinity_lobby guiInfinitylobby;
	public UIRootEx m_GUIInfinityAllRank;
	public UIRootEx m_GUIInfinityFrinedsRank;
	public bool isFriendRank = false;

	/// <summary>
	/// OnLeave destroys the GameObject of each non-null entry and then sets the array to null.
	/// </summary>
	private UIRootEx[] m_InfinityAllCharacterList = null;
	private UIRootEx[] m_InfinityFriendsCharacterList = null;

	/// <summary>
	/// Holds the first overall rank item loaded during this visit, and later loads do not replace
	/// it. OnLeave unloads it and resets it to null, so the next visit keeps a fresh first item.
	/// </summary>
	public UIRootEx allRanker;
	public UIRootEx friendRanker;
	/// <summary>
	/// Created fresh in OnEnter and destroyed, cleared and set to null by Release_items at the end
	/// of OnLeave.
	/// </summary>
	private List<GameObject> item_list;

	/// <summary>
	/// Reset to All on every OnEnter, whatever the previous visit left.
	/// </summary>
	public DisplayRankTypes	displayRankType = DisplayRankTypes.All;

	private UIRootEx[] m_InfinityJoinRewardList;
	private UIRootEx[] m_InfinityRankRewardList;
	public UIRootEx joinReward;
	public UIRootEx rankReward;
	public UIRootEx m_GUIInfinityJoinReward;
	public UIRootEx m_GUIInfinityRankReward;

	/// <summary>
	/// m_TempPath and m_TempName carry a handoff from one pass of a rank-list coroutine to the
	/// next. A pass that finds the top player's character stores the item's name and renames the
	/// item to "name$id" (the character's id). The next pass reloads under the stored name and
	/// clears both fields. The overall and friends lists share these two fields.
	/// </summary>
	private string m_TempPath;
	private string m_TempName;

	/// <summary>
	/// Other states compare against this value in OnLeave checks such as the InfiniteReady test
	/// below.
	/// </summary>
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.InfiniteLobby; }
	}

	/// <summary>
	/// Steps run in order: base entry, then subtype, then item_list, then the UI coroutine, then
	/// the dungeon lookup. SetInfiniteDungeon runs synchronously, so the dungeon info is already
	/// set when the coroutine first resumes.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);

		// Without GameMain nothing else runs. The subtype is not set, item_list is not recreated
		// and no coroutine starts.
		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}
		displayRankType = DisplayRankTypes.All;

		// 무한 서브타입 지정
		GameMain.instance.gameSubType = GameSubTypes.Infinite;

		item_list = new List<GameObject>();
		// Started by name, so a rename of WaitForUIRoot would silently stop the lobby setup.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
		SetInfiniteDungeon();
	}

	/// <summary>
	/// Resumes only once uiRoot is non-null, then casts it to the lobby GUI type. All GUI setup
	/// below depends on that cast.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new Ev.WaitForCondition(() => uiRoot != null);

		guiInfinitylobby = (GUIinfinity_lobby)uiRoot;

		if (guiInfinitylobby == null)
		{
			DebugFileLogger.LogError("guiInfinitylobby == null");
			yield return "break";
		}

		GameMain.instance.SetChatGUIControlFlag();
		// Paging starts at 1. ReceiveRankGeneralResult steps this counter back by one when a page
		// request fails.
		guiInfinitylobby.pageCount = 1;

		// This call only sends the request; the coroutine does not wait for a reply before the
		// item, checkbox, menu, ticket and reward setup that follows.
		SendInfiniteRankRequest();
		guiInfinitylobby.ItemRootSetting();
		guiInfinitylobby.CheckBoxSetting();
		GameMain.instance.UpdateTopMenu();
		TicketSetting();
		LoadInfinityReward();
	}

	/// <summary>
	/// Fills the current and maximum ticket labels and starts or stops the ticket update. A maximum
	/// of -1 shows "∞" for both counts and 00:00 for the timer, and it neither starts nor stops the
	/// update.
	/// </summary>
	public void TicketSetting()
	{
		if (guiInfinitylobby == null)
		{
			DebugFileLogger.LogError("guiInfinitylobby == null");
			return;
		}
		int maxTicket = GameMain.instance.vipMgr.GetAddInfinityInk();
		if(maxTicket == -1)
		{
			guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", "∞");
			guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_full_count", "∞");
			// "{0:D2}:{1:D2}" pads each zero to two digits, giving "00:00".
			guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_charge/lbl_time", string.Format("{0:D2}:{1:D2}", 00, 00));
		}
		else
		{
			guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue.ToString());
			guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_full_count", maxTicket.ToString());
			// A full wallet stops the recharge and shows 00:00. For example, 5 of 5 stops it,
			// while 3 of 5 starts it so the timer keeps running.
			if (GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue >= maxTicket)
			{
				GameMain.instance.StopTicketUpdate();
				guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_charge/lbl_time", string.Format("{0:D2}:{1:D2}", 00, 00));
			}
			else
			{
				GameMain.instance.StartTicketUpdate();
			}
		}
	}

	/// <summary>
	/// Fills the rank info first and then requests both list items. EndLoading runs right after
	/// both loads are requested, not from their completion callbacks, so the lists may still be
	/// building when it runs.
	/// </summary>
	public void RecieveRankingInfo()
	{
		RankInfoSetting();
		LoadInfinityAllRankItem();
		LoadInfinityFriendsRanktem();
		EndLoading();
	}

	#region AllRank
	/// <summary>
	/// Also called from ReceiveRankGeneralResult for each page that loads, so several items and
	/// layout passes can exist during one visit.
	/// </summary>
	public void LoadInfinityAllRankItem()
	{
		if (GameMain.instance.infinityGeneralRank == null)
		{
			DebugFileLogger.LogError("GameMain.instance.infinityGeneralRank == null");
			return;
		}
		GUIMgr.instance.LoadItem("itm_infinity_lobby_all_rank_list", delegate (UIRootEx x)
		{
			OnLoadCompleteInfinityAllRankItem(x);
		});
	}

	/// <summary>
	/// Completion callback of LoadItem. It receives the loaded item or null.
	/// </summary>
	public void OnLoadCompleteInfinityAllRankItem(UIRootEx allRankItem)
	{
		if (null == allRankItem)
		{
			DebugFileLogger.LogError("null == allRankItem");
			return;
		}

		// Only the first item is kept for OnLeave to unload, so a second page's item does not
		// overwrite it.
		if (allRanker == null)
			allRanker = allRankItem;

		// Newly loaded items are parked at x = -800, off view, and shown (a loaded item starts hidden,
		// and the layout reads its labels) until their layout coroutine has placed their contents.
		allRankItem.gameObject.transform.position = new Vector3(-800.0f, 0f, 0f);
		allRankItem.gameObject.SetActive(true);
		// The item is passed as the coroutine's single argument. It is matched by the method name
		// string.
		CoroutineEx.StartCoroutineEx(this, "WaitingAllRankList", new object[] { allRankItem });
	}

	private IEnumerator WaitingAllRankList(UIRootEx allRankItem)
	{
		// The first branch runs only when a previous pass left a handoff. It reloads the item
		// under the saved name and hides it at scale zero. Otherwise, each '$'-separated part after
		// the item's own name is a character id whose prefab name is added.
		if(true)
		{
			if (null != m_TempPath && null != m_TempName)
			{
				GUIMgr.instance.ReloadItem(allRankItem, m_TempName);
				allRankItem.gameObject.name = m_TempName;
				m_TempPath = null;
				m_TempName = null;

				allRankItem.transform.localPosition = new Vector3(-17.87f, 1.35f, 0.0f);
				allRankItem.transform.localScale = new Vector3(0.0f, 0.0f, 0.0f);
			}
			else
			{
				// Example: a name of "itm_infinity_lobby_all_rank_list$7" splits into the base and
				// "7", so the item reloads as the base name plus "_" and CharacterIDToName(7). A
				// name without '$' yields one part and reloads under the bare base name. A part
				// that is not an integer makes int.Parse throw a FormatException.
				string[] arrString = allRankItem.gameObject.name.Split('$');
				StringBuilder csb = new StringBuilder();
				csb.Append("itm_infinity_lobby_all_rank_list");

				for(int i = 1; i < arrString.Length; i++)
				{
					csb.Append("_");
					csb.Append(ModelUtil.CharacterIDToName(int.Parse(arrString[i])));
				}

				GUIMgr.instance.ReloadItem(allRankItem, csb.ToString());
				allRankItem.gameObject.name = csb.ToString();
			}
		}
		
		if (null == allRankItem)
		{
			DebugFileLogger.LogError("null == allRankItem");
			yield return "break";
		}

		UIPanel uipanel = allRankItem.FindUIWidget<UIPanel>("infinity_lobby_all_rank_list");

		if (null == uipanel)
		{
			DebugFileLogger.LogError("null == rankList");
			yield return "break";
		}

		// All slot sizes derive from the panel. Example with 1000×600: listWidth 967.7 and
		// listheight 586.08, then itemWidth 193.54 and itemHeight 58.61. The first-place size is
		// about 316.0 × 85.52.
		float width = uipanel.width;
		float height = uipanel.height;
		float listWidth = width * 0.9677f;
		float listheight = height * 0.9768f;
		float itemWidth = listWidth / 5;
		float itemHeight = listheight / 10;

		float firstWidth = itemWidth * 1.6327f;
		float firstHeight = itemHeight * 1.4592f;

		float tempx = 0.0f;
		float tempy = 0.0f;
		// 1등 세팅
		Transform firstTrans = uipanel.transform.FindChild("infinity_lobby_all_rank_list_r_1");

		{
			Transform trans = firstTrans;
			// The first slot's centre sits a small margin plus half its width from the left. With
			// width 1000 that gives 18.37 + 158.0 = 176.37. The position is overwritten further
			// down.
			tempx = (width * 0.01837f) + (firstWidth * 0.5f);
			tempy = 0f;
			trans.localScale = new Vector3(firstWidth, firstHeight, 1f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			Transform childTrans = null;
			if (allRankItem != null)
				childTrans = allRankItem.transform.FindChild("infinity_lobby_all_rank_list_r_1");

			// If no child has the slot's name, the fallback takes the first direct child of the
			// item whose name contains a '$'.
			if (childTrans == null)
			{
				// search name "$"
				for (int i = 0; i < allRankItem.transform.childCount; ++i)
				{
					Transform childTran = allRankItem.transform.GetChild(i);
					if (childTran == null)
						continue;
					
					string n = childTran.gameObject.name;
					if (n.Any((c) => c == '$'))
					{
						childTrans = childTran;
						break;
					}
				}
			}

			if (childTrans != null)
			{
				Transform t2 = trans.transform.FindChild("infinity_lobby_all_rank_list_r_1");
				// In Unity, assigning parent keeps world scale by adjusting localScale. Resetting
				// it to 1 makes the child take the slot's scale instead.
				childTrans.parent = t2.transform;
				childTrans.localScale = new Vector3(1f, 1f, 1f);

				Transform t3 = childTrans.transform.FindChild("name");
				UILabel l3 = t3.GetComponentInChildren<UILabel>();
				// The top slot's name and score labels come from entry 0 of the general ranking.
				l3.text = GameMain.instance.infinityGeneralRank[0].nickname;

				Transform t4 = childTrans.transform.FindChild("score");
				UILabel l4 = t4.GetComponentInChildren<UILabel>();
				l4.text = GameMain.instance.infinityGeneralRank[0].score.ToString();
			}
		}

		// The first character master matching the top player's character writes the handoff for
		// the next pass. Example: an item named "…_X" with character 12 stores "…_X" as m_TempName
		// and is renamed "…_X$12". If nothing matches, no handoff is written.
		foreach (CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
		{
			if (characterMaster.character_id == GameMain.instance.infinityGeneralRank[0].lcharacter_id)
			{
				if (null == characterMaster.prefabname)
				{
					DebugFileLogger.LogError("characterMaster.prefabname is null");
					yield return "break";
				}
				else
				{
					StringBuilder csb = new StringBuilder();
					csb.Append(allRankItem.gameObject.name);
					csb.Append("$");
					csb.Append(characterMaster.character_id);
					m_TempPath = csb.ToString();
					m_TempName = allRankItem.gameObject.name;
					allRankItem.gameObject.name = m_TempPath;
					break;
				}
			}
		}

		// 2등 세팅
		Transform secondTrans = uipanel.transform.FindChild("infinity_lobby_all_rank_list_r_2");
		if (secondTrans == null)
		{
			DebugFileLogger.LogError("null == secondTrans");
			yield return "break";
		}

		{
			Transform trans = secondTrans;
			tempx = 0f;
			tempy = 0f;
			trans.localScale = new Vector3(firstWidth, firstHeight, 1f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			// Entry 1 is read directly, so this layout expects the list to hold at least two
			// rankers.
			Transform t2 = trans.FindChild("infinity_lobby_all_rank_list_r_2");

			Transform t3 = t2.transform.FindChild("name");
			UILabel l3 = t3.GetComponentInChildren<UILabel>();
			l3.text = GameMain.instance.infinityGeneralRank[1].nickname;

			Transform t4 = t2.transform.FindChild("score");
			UILabel l4 = t4.GetComponentInChildren<UILabel>();
			l4.text = GameMain.instance.infinityGeneralRank[1].score.ToString();
		}

		// Final placement: the first slot moves to x 0, the value left by the second-slot block,
		// and to the top edge at height/2 − firstHeight/2. With 1000×600 that is y = 257.24. The
		// second slot moves right to 158.0 + 96.77 = 254.77, and 90% of that, 229.29, becomes the
		// starting x for rank 3.
		tempy = (height * 0.5f) - (firstHeight * 0.5f);
		firstTrans.localPosition = new Vector3(tempx, tempy, 0f);
		tempy = 0f;
		tempx += (firstWidth * 0.5f) + (itemWidth * 0.5f);
		secondTrans.localPosition = new Vector3(tempx, tempy, 0f);
		tempx *= 0.9f;

		// infinity_lobby_all_rank_list_r_5 삭제
		Transform go1 = uipanel.transform.FindChild("infinity_lobby_all_rank_list_r_5");
		// Unity's Destroy takes effect at the end of the frame, so the r_5 slot can still be found
		// and laid out by the loop below in this pass; a later layout (a tab switch) finds it gone.
		if (go1 != null) GameObject.Destroy(go1.gameObject);

		// 3 ~ 5위 목록 채운다
		for (int i = 3; i <= 5; ++i)
		{
			StringBuilder csb = new StringBuilder();
			csb.Append("infinity_lobby_all_rank_list_r_");
			csb.Append(i.ToString());

			// Get Item
			Transform trans = uipanel.transform.FindChild(csb.ToString());
			if (trans == null)
			{
				DebugFileLogger.LogError("null == trans");
				continue;
			}
			
			// Slots 3 to 5 share the row at 0.5% of the panel height (3 for a height of 600). Each
			// step moves x by itemWidth × 1.02, e.g. 229.29, 426.70 and 624.11.
			tempy = height * 0.005f;
			trans.localScale = new Vector3(itemWidth, itemHeight, 1.0f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			// A rank with no entry has its slot hidden. With three rankers, for example, slots 4
			// and 5 are hidden.
			if(GameMain.instance.infinityGeneralRank.Count < i)
			{
				trans.gameObject.SetActive(false);
				continue;
			}

			// Only the first character master matching this rank's character loads a prefab, then
			// the search stops.
			foreach (CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
			{
				if (characterMaster.character_id == GameMain.instance.infinityGeneralRank[i - 1].lcharacter_id)
				{
					if (null == characterMaster.prefabname)
					{
						DebugFileLogger.LogError("characterMaster.prefabname is null");
						yield return "break";
					}
					else
					{
						GUIMgr.instance.LoadItem(characterMaster.prefabname, delegate (UIRootEx u)
						{
							if (null == u)
								return;

							// Loaded prefabs are parked ten screen widths to the right, outside
							// the visible area.
							u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
						});
					}
					break;
				}
			}
			tempx += itemWidth * 1.02f;
		}
	}
	#endregion

	#region Reward
	/// <summary>
	/// The two loads are independent, so either completion callback may run first.
	/// </summary>
	public void LoadInfinityReward()
	{
		GUIMgr.instance.LoadItem("itm_infinity_rank_reward", delegate (UIRootEx x)
		{
			OnLoadCompleteInfinityRankReward(x);
		});

		GUIMgr.instance.LoadItem("itm_infinity_join_reward", delegate (UIRootEx x)
		{
			OnLoadCompleteInfinityJoinReward(x);
		});
	}


	public void OnLoadCompleteInfinityRankReward(UIRootEx rankRewardItem)
	{
		if (null == rankRewardItem)
		{
			DebugFileLogger.LogError("null == joinRewardItem");
			return;
		}

		if (allRanker == null)
			rankReward = rankRewardItem;

		// Parked at x = −800 like the rank items, but this item is not activated here.
		rankRewardItem.gameObject.transform.position = new Vector3(-800.0f, 0f, 0f);
		CoroutineEx.StartCoroutineEx(this, "WaitingRankReward", new object[] { rankRewardItem });
	}


	/// <summary>
	/// Lays out six reward slots named infinity_reward_result_f_1 to _6 in one row. Slots 1 to 5
	/// load the item prefab of the clear reward whose id equals the slot number, and slot 6 loads a
	/// fixed place-last item.
	/// </summary>
	private IEnumerator WaitingRankReward(UIRootEx rankRewardItem)
	{
		if (null == rankRewardItem)
		{
			DebugFileLogger.LogError("null == rankRewardItem");
			yield return "break";
		}

		UIPanel uipanel = rankRewardItem.FindUIWidget<UIPanel>("AnchorAllstar/pnl_rig/pnl_rig/grp_reward_all/rig_reward_all");

		if (null == uipanel)
		{
			DebugFileLogger.LogError("null == rankList");
			yield return "break";
		}

		float width = uipanel.width;
		float height = uipanel.height;
		float listWidth = width * 0.9677f;
		float listheight = height * 0.9768f;
		// Six columns with a gap (terms) of 4.8% of a column. With width 1000: itemWidth 161.28
		// and terms 7.74, the first centre at −403.21 − 15.48 = −418.69, and each later slot
		// 169.02 further right.
		float itemWidth = listWidth / 6;
		float itemHeight = listheight / 6;

		float tempx = 0.0f;
		float tempy = 0.0f;
		float terms = itemWidth * 0.048f;

		tempx = -2.5f * itemWidth;
		tempx -= terms * 2;

		for (int i = 1; i <= 6; ++i)
		{
			StringBuilder csb = new StringBuilder();
			csb.Append("infinity_reward_result_f_");
			csb.Append(i.ToString());

			// Get Item
			Transform trans = uipanel.transform.FindChild(csb.ToString());
			if (trans == null)
			{
				DebugFileLogger.LogError("null == trans");
				continue;
			}

			tempy = height * 0.005f;
			trans.localScale = new Vector3(itemWidth, itemHeight, 1.0f);
			// The small height-based offset goes into z and y stays 0, unlike the rank slots,
			// which use y.
			trans.localPosition = new Vector3(tempx, 0f, tempy);
			tempx += itemWidth + terms;

			if(i < 6)
			{
				// A missing reward row leaves the slot sized and placed but loads nothing for it.
				INFINITY_CLEAR_REWARD rewardMaster = GameMain.instance.gameData.infinity_clear_reward.FirstOrDefault(x => x.inf_clear_reward_id == i);

				if (rewardMaster != null)
				{
					// The first item_master row whose id matches the reward's item supplies the
					// prefab, then the search stops.
					foreach (lego.ITEM_MASTER item in GameMain.instance.gameData.item_master)
					{
						if (item.item_id == rewardMaster.item_id)
						{
							if (null == item.prefabname)
							{
								DebugFileLogger.LogError("item.prefabname is null");
								yield return "break";
							}
							else
							{
								GUIMgr.instance.LoadItem(item.prefabname, delegate (UIRootEx u)
								{
									if (null == u)
										return;

									u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
								});
							}

							break;
						}
					}
				}
			}
			else
			{
				// The sixth slot never consults the reward table.
				GUIMgr.instance.LoadItem("itm_infinity_reward_result_place_last", delegate (UIRootEx u)
				{
					if (null == u)
						return;

					u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
				});
			}

		}
	}

	public void OnLoadCompleteInfinityJoinReward(UIRootEx joinRewardItem)
	{
		if (null == joinRewardItem)
		{
			DebugFileLogger.LogError("null == joinRewardItem");
			return;
		}

		if (allRanker == null)
			joinReward = joinRewardItem;

		joinRewardItem.gameObject.transform.position = new Vector3(-800.0f, 0f, 0f);
		CoroutineEx.StartCoroutineEx(this, "WaitingJoinReward", new object[] { joinRewardItem });
	}

	/// <summary>
	/// Lays out its panel like WaitingRankReward, with the same panel path, six-column spacing and
	/// infinity_clear_reward lookup for slots 1 to 5, plus the fixed item for slot 6.
	/// </summary>
	private IEnumerator WaitingJoinReward(UIRootEx joinRewardItem)
	{
		if (null == joinRewardItem)
		{
			DebugFileLogger.LogError("null == joinRewardItem");
			yield return "break";
		}

		UIPanel uipanel = joinRewardItem.FindUIWidget<UIPanel>("AnchorAllstar/pnl_rig/pnl_rig/grp_reward_all/rig_reward_all");

		if (null == uipanel)
		{
			DebugFileLogger.LogError("null == rankList");
			yield return "break";
		}

		float width = uipanel.width;
		float height = uipanel.height;
		float listWidth = width * 0.9677f;
		float listheight = height * 0.9768f;
		float itemWidth = listWidth / 6;
		float itemHeight = listheight / 6;

		float tempx = 0.0f;
		float tempy = 0.0f;
		float terms = itemWidth * 0.048f;

		tempx = -2.5f * itemWidth;
		tempx -= terms * 2;

		for (int i = 1; i <= 6; ++i)
		{
			StringBuilder csb = new StringBuilder();
			csb.Append("infinity_reward_result_f_");
			csb.Append(i.ToString());

			// Get Item
			Transform trans = uipanel.transform.FindChild(csb.ToString());
			if (trans == null)
			{
				DebugFileLogger.LogError("null == trans");
				continue;
			}

			tempy = height * 0.005f;
			trans.localScale = new Vector3(itemWidth, itemHeight, 1.0f);
			trans.localPosition = new Vector3(tempx, 0f, tempy);
			tempx += itemWidth + terms;

			if (i < 6)
			{
				INFINITY_CLEAR_REWARD rewardMaster = GameMain.instance.gameData.infinity_clear_reward.FirstOrDefault(x => x.inf_clear_reward_id == i);

				if (rewardMaster != null)
				{
					foreach (lego.ITEM_MASTER item in GameMain.instance.gameData.item_master)
					{
						if (item.item_id == rewardMaster.item_id)
						{
							if (null == item.prefabname)
							{
								DebugFileLogger.LogError("item.prefabname is null");
								yield return "break";
							}
							else
							{
								GUIMgr.instance.LoadItem(item.prefabname, delegate (UIRootEx u)
								{
									if (null == u)
										return;

									u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
								});
							}

							break;
						}
					}
				}
			}
			else
			{
				GUIMgr.instance.LoadItem("itm_infinity_reward_result_place_last", delegate (UIRootEx u)
				{
					if (null == u)
						return;

					u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
				});
			}

		}
	}
	#endregion

	#region FriensRank
	/// <summary>
	/// Adds a copy of the player's own ranker to the general ranking, not the friends list, then
	/// sorts it by score from high to low. Example: scores 50 and 80 plus the player's 65 become
	/// 80, 65, 50. Each call adds another copy, and List.Sort does not keep the order of equal
	/// scores.
	/// </summary>
	public void FriendsListSort()
	{
		GameMain.instance.infinityGeneralRank.Add(new InfinityRanker
		{
			useruid = GameMain.instance.infinityRanker.useruid,
			nickname = GameMain.instance.infinityRanker.nickname,
			lcharacter_id = GameMain.instance.infinityRanker.lcharacter_id,
			score = GameMain.instance.infinityRanker.score,
			rank = GameMain.instance.infinityRanker.rank
		});

		GameMain.instance.infinityGeneralRank.Sort(
			delegate (InfinityRanker lhs, InfinityRanker rhs)
			{
				int rv = lhs.score.CompareTo(rhs.score);

				// Negating a non-zero comparison turns the ascending score order into descending;
				// equal scores return 0.
				if (0 != rv) return -rv;
				return rv;
			}
		);
	}

	/// <summary>
	/// Checks GameMain, the friends ranking and GUIMgr in turn, and logs and stops at the first one
	/// that is null.
	/// </summary>
	public void LoadInfinityFriendsRanktem()
	{
		if (null == GameMain.instance)
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		if (GameMain.instance.infinityFriendRank == null)
		{
			DebugFileLogger.LogError("GameMain.instance.infinityFriendRank == null");
			return;
		}

		if (null == GUIMgr.instance)
		{
			DebugFileLogger.LogError("null == GUIMgr.instance");
			return;
		}
		
		GUIMgr.instance.LoadItem("itm_infinity_lobby_friend_rank_list", delegate (UIRootEx x)
		{
			OnLoadCompleteInfinityFriendsRankItem(x);
		});
	}

	public void OnLoadCompleteInfinityFriendsRankItem(UIRootEx friendsRankItem)
	{
		if (null == friendsRankItem)
		{
			DebugFileLogger.LogError("null == friendsRankItem");
			return;
		}

		if (friendRanker == null)
		{
			friendRanker = friendsRankItem;
		}

		// The load may finish after this state's GameObject has been deactivated. The item is then
		// unloaded instead of laid out, although it may already be stored in friendRanker.
		if(!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(friendsRankItem, "itm_infinity_lobby_friend_rank_list");
			return;
		}

		friendsRankItem.gameObject.transform.position = new Vector3(-800.0f, 0f, 0f);
		friendsRankItem.gameObject.SetActive(true);
		CoroutineEx.StartCoroutineEx(this, "WaitingFriendsRankList", new object[] { friendsRankItem });
	}


	/// <summary>
	/// Mirrors WaitingAllRankList using the friends ranking and "friends" slot names. Because the
	/// handoff fields are shared, whichever list coroutine runs next after a handoff consumes it.
	/// </summary>
	private IEnumerator WaitingFriendsRankList(UIRootEx friendsRankItem)
	{
		if(true)
		{
			if (null != m_TempPath && null != m_TempName)
			{
				GUIMgr.instance.ReloadItem(friendsRankItem, m_TempName);
				friendsRankItem.gameObject.name = m_TempName;
				m_TempPath = null;
				m_TempName = null;

				friendsRankItem.transform.localPosition = new Vector3(-17.87f, 1.35f, 0.0f);
				friendsRankItem.transform.localScale = new Vector3(0.0f, 0.0f, 0.0f);
			}
			else
			{
				string[] arrString = friendsRankItem.gameObject.name.Split('$');
				StringBuilder csb = new StringBuilder();
				csb.Append("itm_infinity_lobby_friend_rank_list");

				for (int i = 1; i < arrString.Length; i++)
				{
					csb.Append("_");
					csb.Append(ModelUtil.CharacterIDToName(int.Parse(arrString[i])));
				}

				GUIMgr.instance.ReloadItem(friendsRankItem, csb.ToString());
				friendsRankItem.gameObject.name = csb.ToString();
			}
		}
		
		if (null == friendsRankItem)
		{
			DebugFileLogger.LogError("null == friendsRankItem");
			yield return "break";
		}

		UIPanel uipanel = friendsRankItem.FindUIWidget<UIPanel>("infinity_lobby_friend_rank_list");

		if (null == uipanel)
		{
			DebugFileLogger.LogError("null == rankList");
			yield return "break";
		}

		float width = uipanel.width;
		float height = uipanel.height;
		float listWidth = width * 0.9677f;
		float listheight = height * 0.9768f;
		// Sizes come from the same ratios as the overall list, so a 1000×600 panel yields the same
		// numbers.
		float itemWidth = listWidth / 5;
		float itemHeight = listheight / 10;

		float firstWidth = itemWidth * 1.6327f;
		float firstHeight = itemHeight * 1.4592f;

		float tempx = 0.0f;
		float tempy = 0.0f;
		// 1등 세팅
		Transform firstTrans = uipanel.transform.FindChild("infinity_lobby_friends_rank_list_r_1");

		{
			Transform trans = firstTrans;
			tempx = (width * 0.01837f) + (firstWidth * 0.5f);
			tempy = 0f;
			trans.localScale = new Vector3(firstWidth, firstHeight, 1f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			Transform childTrans = null;
			if (friendsRankItem != null)
				childTrans = friendsRankItem.transform.FindChild("infinity_lobby_friends_rank_list_r_1");

			if (childTrans == null)
			{
				// search name "$"
				for (int i = 0; i < friendsRankItem.transform.childCount; ++i)
				{
					Transform childTran = friendsRankItem.transform.GetChild(i);
					if (childTran == null)
						continue;

					string n = childTran.gameObject.name;
					if (n.Any((c) => c == '$'))
					{
						childTrans = childTran;
						break;
					}
				}
			}

			if (childTrans != null)
			{
				Transform t2 = trans.transform.FindChild("infinity_lobby_friends_rank_list_r_1");
				childTrans.parent = t2.transform;
				childTrans.localScale = new Vector3(1f, 1f, 1f);

				Transform t3 = childTrans.transform.FindChild("name");
				UILabel l3 = t3.GetComponentInChildren<UILabel>();
				// The top friend's name and score fill the slot's labels, from entry 0 of the
				// friends ranking.
				l3.text = GameMain.instance.infinityFriendRank[0].nickname;

				Transform t4 = childTrans.transform.FindChild("score");
				UILabel l4 = t4.GetComponentInChildren<UILabel>();
				l4.text = GameMain.instance.infinityFriendRank[0].score.ToString();
			}
		}

		// Writes the handoff from the top friend's character, as the overall list does.
		foreach (CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
		{
			if (characterMaster.character_id == GameMain.instance.infinityFriendRank[0].lcharacter_id)
			{
				if (null == characterMaster.prefabname)
				{
					DebugFileLogger.LogError("characterMaster.prefabname is null");
					yield return "break";
				}
				else
				{
					StringBuilder csb = new StringBuilder();
					csb.Append(friendsRankItem.gameObject.name);
					csb.Append("$");
					csb.Append(characterMaster.character_id);
					m_TempPath = csb.ToString();
					m_TempName = friendsRankItem.gameObject.name;
					friendsRankItem.gameObject.name = m_TempPath;
					break;
				}
			}
		}

		// 2등 세팅
		Transform secondTrans = uipanel.transform.FindChild("infinity_lobby_friends_rank_list_r_2");
		if (secondTrans == null)
		{
			DebugFileLogger.LogError("null == secondTrans");
			yield return "break";
		}

		{
			Transform trans = secondTrans;
			tempx = 0f;
			tempy = 0f;
			trans.localScale = new Vector3(firstWidth, firstHeight, 1f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			Transform t2 = trans.FindChild("infinity_lobby_friends_rank_list_r_2");

			Transform t3 = t2.transform.FindChild("name");
			UILabel l3 = t3.GetComponentInChildren<UILabel>();
			l3.text = GameMain.instance.infinityFriendRank[1].nickname;

			Transform t4 = t2.transform.FindChild("score");
			UILabel l4 = t4.GetComponentInChildren<UILabel>();
			l4.text = GameMain.instance.infinityFriendRank[1].score.ToString();
		}

		tempy = (height * 0.5f) - (firstHeight * 0.5f);
		firstTrans.localPosition = new Vector3(tempx, tempy, 0f);
		tempy = 0f;
		tempx += (firstWidth * 0.5f) + (itemWidth * 0.5f);
		secondTrans.localPosition = new Vector3(tempx, tempy, 0f);
		tempx *= 0.9f;

		// infinity_lobby_friends_rank_list_r_5 삭제
		Transform go1 = uipanel.transform.FindChild("infinity_lobby_friends_rank_list_r_5");
		if (go1 != null) GameObject.Destroy(go1.gameObject);

		// With fewer than three friends, the character master whose id equals the entry count
		// supplies its prefab name to friendRanker's GameObject name; with two friends that is id
		// 2. Otherwise only the third friend's character master is checked for a missing prefab
		// name.
		int temp = 3;
		if (GameMain.instance.infinityFriendRank.Count < temp)
		{
			foreach(CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
			{
				if (characterMaster.character_id == GameMain.instance.infinityFriendRank.Count)
				{
					if (null == characterMaster.prefabname)
					{
						DebugFileLogger.LogError(characterMaster.character_name_locale + "'s prefabname is null");
					}
					else
					{
						friendRanker.name = characterMaster.prefabname;
					}
				}
			}
		}
		else
		{
			foreach(CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
			{
				if (characterMaster.character_id == GameMain.instance.infinityFriendRank[temp - 1].lcharacter_id)
				{
					if (null == characterMaster.prefabname)
					{
						DebugFileLogger.LogError("characterMaster.prefabname is null");
						yield return "break";
					}
				}
			}
		}
		// 3 ~ 5위 목록 채운다
		for (int i = 3; i <= 5; ++i)
		{
			StringBuilder csb = new StringBuilder();
			csb.Append("infinity_lobby_friends_rank_list_r_");
			csb.Append(i.ToString());

			// Get Item
			Transform trans = uipanel.transform.FindChild(csb.ToString());
			if (trans == null)
			{
				DebugFileLogger.LogError("null == trans");
				continue;
			}

			tempy = height * 0.005f;
			trans.localScale = new Vector3(itemWidth, itemHeight, 1.0f);
			trans.localPosition = new Vector3(tempx, tempy, 1f);

			// Slots past the friend count are hidden, as in the overall list.
			if(GameMain.instance.infinityFriendRank.Count < i)
			{
				trans.gameObject.SetActive(false);
				continue;
			}

			{
				// Before a new prefab is loaded, the Transforms that ModelUtil.EachChild gives the
				// delegate under the slot's fightmodel anchor (fightmodel3 for rank 3) are
				// destroyed. The anchor is only searched when the inner slot child exists.
				Transform anchor = trans.FindChild("infinity_lobby_friends_rank_list_r_" + i);
				if (anchor)
				{
					Transform modelAnchor = anchor.FindChild("fightmodel" + i);
					ModelUtil.EachChild(modelAnchor, delegate (Transform t)
					{
						Destroy(t.gameObject);
					});
				}

			}

			foreach (CHARACTER_MASTER characterMaster in GameMain.instance.gameData.character_master)
			{
				if (characterMaster.character_id == GameMain.instance.infinityFriendRank[i - 1].lcharacter_id)
				{
					if (null == characterMaster.prefabname)
					{
						DebugFileLogger.LogError("characterMaster.prefabname is null");
						yield return "break";
					}
					else
					{
						GUIMgr.instance.LoadItem(characterMaster.prefabname, delegate (UIRootEx u)
						{
							if (null == u)
								return;

							u.gameObject.transform.position = new Vector3(GUIMgr.instance.GetScreenWidth() * 10, 0f, 0f);
						});
					}
					break;
				}
			}
			tempx += itemWidth * 1.02f;
		}
	}
	#endregion

	/// <summary>
	/// Ticket recharge keeps running when moving to InfiniteReady; any other next state stops it
	/// and rewrites the current-count label.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);

		if (nextState.gameStateType != GameStateTypes.InfiniteReady)
		{
			GameMain.instance.StopTicketUpdate();
			if (
				guiInfinitylobby != null 
				&& GameMain.instance.clientInfo != null 
				&& GameMain.instance.clientInfo.wallet != null 
				&& GameMain.instance.clientInfo.wallet.infinityTicket != null
				)
			{
				// This label receives the ticket object's ToString result, not inklastvalue as in
				// TicketSetting.
				guiInfinitylobby.SetLabel("infinity_lobby/AnchorCenter/pnl_Center/grp_right/grp_rank/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.infinityTicket.ToString());
			}
		}

		// AllRank
		if(null != GUIMgr.instance)
		{
			GUIMgr.instance.UnLoadItem(allRanker, "itm_infinity_lobby_all_rank_list");
		}

		// FriendRank
		if (null != GUIMgr.instance)
		{
			GUIMgr.instance.UnLoadItem(friendRanker, "itm_infinity_lobby_friend_rank_list");
		}

		// BattleReady 또는 Lobby로 이동하는 경우 서브타입을 해제한다
		if (nextState.gameStateType == GameStateTypes.BattleReady
			 || nextState.gameStateType == GameStateTypes.Lobby)
		{
			GameMain.instance.gameSubType = GameSubTypes.None;
		}

		// Cleared after the unloads so the next visit's first loaded items become the new
		// allRanker and friendRanker.
		allRanker = null;
		friendRanker = null;
		if(m_InfinityAllCharacterList != null)
		{
			m_InfinityAllCharacterList.Each(x => 
			{
				if (x != null)
					GameObject.Destroy(x.gameObject);
			});

			m_InfinityAllCharacterList = null;
		}
		
		if (m_InfinityFriendsCharacterList != null)
		{
			m_InfinityFriendsCharacterList.Each(x =>
			{
				if (x != null)
					GameObject.Destroy(x.gameObject);
			});

			m_InfinityFriendsCharacterList = null;
		}

		// Reward
		if (null != GUIMgr.instance)
		{
			// Both reward unloads check GUIMgr separately and then clear the two fields, so the
			// next visit starts with them null.
			GUIMgr.instance.UnLoadItem(m_GUIInfinityRankReward, "itm_infinity_rank_reward");
		}

		if (null != GUIMgr.instance)
		{
			GUIMgr.instance.UnLoadItem(m_GUIInfinityJoinReward, "itm_infinity_join_reward");
		}

		m_GUIInfinityRankReward = null;
		m_GUIInfinityJoinReward = null;
		if (m_InfinityRankRewardList != null)
		{
			m_InfinityRankRewardList.Each(x =>
			{
				if (x != null)
					GameObject.Destroy(x.gameObject);
			});

			m_InfinityRankRewardList = null;
		}

		if (m_InfinityJoinRewardList != null)
		{
			m_InfinityJoinRewardList.Each(x =>
			{
				if (x != null)
					GameObject.Destroy(x.gameObject);
			});

			m_InfinityJoinRewardList = null;
		}

		// Runs last. item_list must have been created by OnEnter, because Release_items
		// dereferences it.
		Release_items();
	}
	/// <summary>
	/// Destroys every stored object, then sets the list to null; OnEnter creates a new list on the
	/// next visit.
	/// </summary>
	private void Release_items()
	{
		item_list.Each((x) => { Object.Destroy(x); });
		item_list.Clear();
		item_list = null;
	}
	#region RANK //All, Friends Setting
	/// <summary>
	/// Both xmlName and id come from the first infinity_fight_info row whose open_type is OPEN, in
	/// table order; the two queries share one filter, so they pick the same row. With no open row,
	/// xmlName becomes null and id keeps its previous value.
	/// </summary>
	public void SetInfiniteDungeon()
	{
		if (null == GameMain.instance.gameData)
		{
			DebugFileLogger.LogError("null == GameMain.instance.gameData");
			return;
		}

		if (null == GameMain.instance.gameData.infinity_fight_info)
		{
			DebugFileLogger.LogError("null == GameMain.instance.gameData.infinity_fight_info");
			return;
		}

		// 오픈 타입 확인
		GameMain.instance.infinityDungeonInfo.xmlName = GameMain.instance.gameData.infinity_fight_info.Where(x => x.open_type == OPEN_TYPE.OPEN).Select(x => x.xml_name).FirstOrDefault();

		if (string.IsNullOrEmpty(GameMain.instance.infinityDungeonInfo.xmlName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(GameMain.instance.infinityDungeonInfo.xmlName)");
			return;
		}

		GameMain.instance.infinityDungeonInfo.id = GameMain.instance.gameData.infinity_fight_info.Where(x => x.open_type == OPEN_TYPE.OPEN).Select(x => x.inf_fight_id).FirstOrDefault();
	}

	/// <summary>
	/// Requests one page of the overall ranking; the page number is sent unchanged.
	/// </summary>
	public void SendRankGeneralResult(int pageCount)
	{
		QInfinityRankingGeneral qInfinityRankingGeneral = new QInfinityRankingGeneral();
		if (null == qInfinityRankingGeneral)
		{
			DebugFileLogger.LogError("null == qInfinityRankingGeneral");
			return;
		}

		qInfinityRankingGeneral.page_num = pageCount;
		Client.Send(qInfinityRankingGeneral);
	}

	/// <summary>
	/// A failure steps the page counter back by one, e.g. from 3 to 2, and leaves the lists as they
	/// are. A success loads another overall rank item from the current ranking data.
	/// </summary>
	public void ReceiveRankGeneralResult(bool result)
	{
		// 정보를 받아오는데 실패한 경우
		if (result == false)
		{
			--guiInfinitylobby.pageCount;
			return;
		}
		// 정보를 성공적으로 받아온 경우
		LoadInfinityAllRankItem();
	}

	/// <summary>
	/// The request carries no fields, unlike the paged general ranking request.
	/// </summary>
	public void SendInfiniteRankRequest()
	{
		QInfinityRanking qInfinityRank = new QInfinityRanking();
		if (null == qInfinityRank)
		{
			DebugFileLogger.LogError("null == qInfinityRank");
			return;
		}
		Client.Send(qInfinityRank);
	}

	/// <summary>
	/// Forwards to the lobby GUI, but only after WaitForUIRoot has set it.
	/// </summary>
	private void RankInfoSetting()
	{
		if (guiInfinitylobby == null)
		{
			DebugFileLogger.LogError("guiInfinitylobby == null");
			return;
		}

		guiInfinitylobby.RankInfoSetting();
	}
	#endregion
}
