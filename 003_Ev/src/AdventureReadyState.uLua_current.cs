/*
 * Runs the adventure-ready screen as a game state. On entry it sets the play type and sub-type
 * from the dungeon type, then starts coroutines that wait for the UI root before choosing the
 * dungeon, requesting its stage list and filling the party, enchant check boxes and character
 * models. Support friends are requested from the server, and GameMain's completion flag gates
 * sorting them and cloning a loaded row template into the help-friend list. SendStageEnter
 * combines the party, wallet, support friend and chosen enchants or bless (with their prices) into
 * a stage-entry request, and sends it only after tutorial gating and CanEnterStage pass. Passive
 * connection rows and sequence reward groups are built the same way from loaded templates, and
 * OnLeave tears down the clones, party models and loaded items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ev;
using lego;
using UnityEngine;

/// <summary>
/// One instance serves as the AdventureReady state; GUI references, loaded templates and clone
/// lists are held in fields so OnLeave can release whatever the coroutines created.
/// </summary>
public class AdventureReadyState : GameState
{
	// Variables
	private GUIadv_adventureready guiAdventureReady;

	/// <summary>
	/// Help-friend row template from LoadHelpFriendItem; WaitingFriendList clones it once per
	/// friend, and it is unloaded either there or in OnLeave.
	/// </summary>
	private UIRootEx m_GUIHelpFriendItem = null;
	/// <summary>
	/// Connection row template stored by WaitingConnectionList and used as the clone source when
	/// there are fewer existing rows than passives.
	/// </summary>
	private UIRootEx m_GUIConnection = null;

	/// <summary>
	/// Scratch strings reused while building the label and sprite paths of each connection row.
	/// </summary>
	private string              m_TempPath  = string.Empty;
	private string              m_TempName  = string.Empty;
	/// <summary>
	/// Connection rows cloned by WaitingConnectionList; ReleaseItems destroys them and sets the
	/// list to null, so OnEnter must create it again on every entry.
	/// </summary>
	private List< GameObject >  item_list   = null;

	/// <summary>
	/// Chosen in WaitForUIRoot: main_event_dungeon for event dungeons, otherwise the selected index
	/// when WorldDungeon contains it; when nothing matches it keeps its previous value.
	/// </summary>
	public int	 dengeonIndex = 0;
	/// <summary>
	/// True when the selected dungeon differs from the current one and a stage list request was
	/// sent.
	/// </summary>
	public bool isDungeonChanged = false;

	/// <summary>
	/// Reward row template stored by OnCompleteLoadResultItem; StartSettingSequenceResultNow waits
	/// until it is non-null before filling the grid.
	/// </summary>
	private UIRootEx m_ItemSequenceRewardList = null;
	/// <summary>
	/// Looked up once from the reward dialog path and cached; OnLeave asks the GUI to clear the
	/// items in it.
	/// </summary>
	private UIGrid m_GridForSequenceRewardList = null;
	
	// Utility Fields
	private	UnityEngine.Vector3[] m_DefaultPosition	= new UnityEngine.Vector3[ 3 ];
	/// <summary>
	/// Three entries each: index 0 is the leader, 1 and 2 are the other party members.
	/// SetEnvirmentCharacter seeds them, and SetCharacterPosition replaces the positions with
	/// values converted from UI anchors.
	/// </summary>
	private	UnityEngine.Vector3[] m_DefaultRotation	= new UnityEngine.Vector3[ 3 ];

	// Get properies
	public		override	GameStateTypes		gameStateType	{ get { return GameStateTypes.AdventureReady; } }
	/// <summary>
	/// Returns the array itself, so callers also see the values SetCharacterPosition writes later.
	/// </summary>
	public		UnityEngine.Vector3[]			defaultPosition	{ get { return m_DefaultPosition; } }
	public		UnityEngine.Vector3[]			defaultRotation	{ get { return m_DefaultRotation; } }
	
	/// <summary>
	/// Order matters: the state flags and the party slot are set before the coroutines start,
	/// because those coroutines read GameMain's current dungeon, slot and party once uiRoot exists.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);

		// Marks adventure play. The sub-type below maps Event and Week dungeon types to their own
		// values, and Normal or any other type to Normal.
		GameMain.instance.gamePlayType = GamePlayTypes.Adventure;

		// set GameSubType for servereNotice
		GameMain.instance.gameSubType = GameMain.instance.currentDunjeonType == DungeonTypes.Event ? GameSubTypes.Event :
										GameMain.instance.currentDunjeonType == DungeonTypes.Week ? GameSubTypes.Week : 
										GameMain.instance.currentDunjeonType == DungeonTypes.Normal ? GameSubTypes.Normal : 
										GameSubTypes.Normal;

		// Clears any support friend chosen on an earlier visit before the friend list is rebuilt.
		GameMain.instance.selectFriendInfo = null;
		
		// The screen always opens on party slot 0.
		GameMain.instance.PartySlotChange(0);
		
		GameMain.instance.InitializeAdventureReady();
		
		GameMain.instance.UpdateLobbyCharacter(false);
		
		// Runs as a coroutine because uiRoot may not be set yet; the coroutine polls until it is.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");

		// Created on every entry because ReleaseItems leaves the field null when the state is
		// left.
		this.item_list = new List< GameObject >();

		// Copies the four stored check states into a new array. Indices 0 to 2 are enchants and 3
		// is the bless, in the order SendStageEnter reads them; later edits to enchantOnOff do not
		// change isAdvEnchantChecked.
		GameMain.instance.enchantOnOff = new bool[4] {
			GameMain.instance.isAdvEnchantChecked[0],
			GameMain.instance.isAdvEnchantChecked[1],
			GameMain.instance.isAdvEnchantChecked[2],
			GameMain.instance.isAdvEnchantChecked[3]
			};

		// Started here, but it waits for guiAdventureReady, which WaitForUIRoot assigns later.
		CoroutineEx.StartCoroutineEx(this, "EnchantCheckBoxSetting");

		RequestSupportFriends();

		// The screen's own tutorial starts only when no forced tutorial is pending.
		if (!TutorialMgr.instance.NeedForceTutorial())
		{
			TutorialMgr.instance.StartTutorial(TutorialNames.AdventureReady.ToString());
		}

		// Seeds the model positions and starts the coroutine that moves the models onto the UI
		// anchors.
		SetEnvirmentCharacter();
	}

	public void tempFunc()
	{
		string[]    new_stage   = new string[GameMain.instance.stageList.Count];

		for (int idx = 0; idx < GameMain.instance.stageList.Count; idx++)
		{
			new_stage[idx] = GameMain.instance.currentDungeon.dungeonId + "-" + GameMain.instance.stageList[idx].stage_id;
		}
	}

	/// <summary>
	/// Waits for uiRoot, picks the dungeon, requests its stages if the selection changed, fills the
	/// GUI, and ends loading once GameMain's LoadCharacter coroutine has stopped.
	/// WaitingConnectionList waits for this coroutine to stop before it builds rows.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		// 오브젝트 로딩? 같은 ui라서 그냥 오브젝트 찾아주가 해야함
		yield return new Ev.WaitForCondition(() =>
				{
					return uiRoot != null;
				});

		// Forced tutorial six starts only once tutorial five is no longer playable and six still
		// is.
		if (!TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoFive.ToString()) &&
			TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSix.ToString()))
		{
			TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoSix.ToString());
		}

		QstageList qStageList = new QstageList();

		if(GameMain.instance.currentDunjeonType == DungeonTypes.Event)
		{
			this.dengeonIndex = GameMain.instance.main_event_dungeon;
		}
		else
		{
			// A match assigns the same value as selectDungeonIndex, so the scan only tests
			// membership. For example, WorldDungeon {101, 102} with selection 102 gives 102, while
			// selection 105 leaves the old value.
			for(int cnt = 0; cnt < GameMain.instance.WorldDungeon.Count; cnt++)
			{
				if(GameMain.instance.WorldDungeon[cnt] == GameMain.instance.selectDungeonIndex)
				{
					this.dengeonIndex = GameMain.instance.WorldDungeon[cnt];
				}
			}
		}

		if(dengeonIndex == 0)
		{
			DebugFileLogger.Log("dengeonIndex == 0");
			yield return "break";
		}

		// The test compares selectDungeonIndex even for event dungeons, but the request carries
		// dengeonIndex, which for events is main_event_dungeon.
		if(GameMain.instance.selectDungeonIndex != GameMain.instance.currentDungeonId)
		{
			this.isDungeonChanged = true;

			qStageList.dungeon_id = this.dengeonIndex;

			Client.Send(qStageList);
		}
		else
		{
			this.isDungeonChanged = false;
		}

		// The cast yields null when uiRoot holds a different GUI type, which is logged below.
		guiAdventureReady = uiRoot as GUIadv_adventureready;

		if (guiAdventureReady == null)
		{
			DebugFileLogger.LogError("guiAdventureReady == null");
			yield return "break";
		}

		CoroutineEx.StartCoroutineEx(GameMain.instance, "MaxLevelPopup");

		// Applies the element land background to each of the three slots.
		CurrentPartyElementLandChange();

		guiAdventureReady.Select_Buf_Check();
		//display appropriate buttons
		guiAdventureReady.DungeonConditionSetting();

		GameMain.instance.UpdateTopMenu();
		// The first unit of the current slot starts as the selected character, before the party
		// and team boxes are drawn.
		guiAdventureReady.selectedCharacter = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
		guiAdventureReady.PartySetting(GameMain.instance.currentPartySlot);
		guiAdventureReady.InitTeamCheckBox(GameMain.instance.currentPartySlot);

		// Loading ends only after GameMain's LoadCharacter coroutine stops, so the loading screen
		// stays up while the party models load.
		yield return new Ev.WaitForCondition(() =>
			{
				return CoroutineEx.IsCoroutineEx(GameMain.instance ,"LoadCharacter") == false;
			});

		GameMain.instance.SetChatGUIControlFlag();
		EndLoading();
	}

	/// <summary>
	/// Slot 0 maps to the sprite suffix "leader" and slots 1 and 2 map to "2" and "3". For example,
	/// charCount 1 gives ".../dspr_ch_2", which is paired with currentPartyInfo[1].
	/// </summary>
	public void CurrentPartyElementLandChange()
	{
		for(int charCount = 0; charCount < 3; charCount++)
		{
			string partyElementlandName = string.Format("adv_adventureready/AnchorCenter/pnl_bg/dspr_ch_{0}", (charCount == 0) ? "leader" : (charCount+1).ToString());

			GameMain.instance.ElementLandChage(partyElementlandName, GameMain.instance.currentPartyInfo[charCount]);
		}
	}

	/// <summary>
	/// Applies the three enchant boxes and the Rand box once the GUI exists. OnEnter starts this
	/// before WaitForUIRoot has set guiAdventureReady, which is why it waits.
	/// </summary>
	private IEnumerator EnchantCheckBoxSetting()
	{
		yield return new Ev.WaitForCondition(() =>
			{
				return guiAdventureReady != null;
			});

		guiAdventureReady.EnchantCheckBoxSetting(EnchantIndex.One);
		guiAdventureReady.EnchantCheckBoxSetting(EnchantIndex.Two);
		guiAdventureReady.EnchantCheckBoxSetting(EnchantIndex.Three);
		guiAdventureReady.EnchantCheckBoxSetting(EnchantIndex.Rand);
	}

	/// <summary>
	/// The item loads asynchronously; OnLoadCompleteFriendItem continues the chain, and this
	/// coroutine does nothing more after the request.
	/// </summary>
	private IEnumerator LoadHelpFriendItem()
	{
		GUIMgr.instance.LoadItem("itm_adv_ready_dlg_help_friend_list", x => {
					OnLoadCompleteFriendItem(x);
				});

		yield return "break";
	}

	/// <summary>
	/// A null item ends the chain silently, so no friend rows appear.
	/// </summary>
	private void OnLoadCompleteFriendItem(UIRootEx helpFriendItem)
	{
		if(null == helpFriendItem)
		{
			return;
		}

		// If this state object was deactivated while the template loaded, the template is unloaded
		// at once and no rows are built.
		if(false == gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(helpFriendItem, "itm_adv_ready_dlg_help_friend_list");
			return;
		}

		// The template is kept hidden; WaitingFriendList activates it only while cloning, so the
		// copies start active.
		helpFriendItem.gameObject.SetActive(false);

		CoroutineEx.StartCoroutineEx(this, "WaitingFriendList", new object[] { helpFriendItem });
	}

	/// <summary>
	/// Waits for the GUI and its helpFriendList, then clones up to 20 rows (one per support friend)
	/// from the template, lays them out and unloads the template.
	/// </summary>
	private IEnumerator WaitingFriendList(UIRootEx helpFriendItem)
	{
		if (null == helpFriendItem)
		{
			yield return "break";
		}

		// Stored in the field so OnLeave can unload it if this coroutine does not reach its own
		// unload.
		m_GUIHelpFriendItem = helpFriendItem;

		yield return new Ev.WaitForCondition(() =>
			{
				return uiRoot != null;
			});

		if (null == uiRoot)
		{
			DebugFileLogger.LogError("uiRoot == null");
			yield return "break";
		}

		// Uses GetComponent where WaitForUIRoot uses a cast; both write the same field.
		guiAdventureReady = uiRoot.GetComponent<GUIadv_adventureready>();

		if (null == guiAdventureReady)
		{
			DebugFileLogger.LogError("guiAdventureReady == null");
			yield return "break";
		}

		if (null == GameMain.instance.supportFriendList)
		{
			DebugFileLogger.LogError("GameMain.instance.friendsList == null");
			yield return "break";
		}

		// Rows can only be parented once the GUI exposes helpFriendList.
		yield return new Ev.WaitForCondition(() =>
			{
				return null != guiAdventureReady.helpFriendList;
			});

		// Activated so each Instantiate copy starts active; it is turned off again after the loop.
		m_GUIHelpFriendItem.gameObject.SetActive(true);

		if (null == m_GUIHelpFriendItem)
		{
			DebugFileLogger.LogError("null == m_GUIHelpFriendItem");

			yield return "break";
		}

		// This sort by Get_Sort_Value replaces the order SortFriendList produced earlier. The loop
		// after it only logs each value.
		GameMain.instance.supportFriendList.Sort((x, y) => x.Get_Sort_Value().CompareTo(y.Get_Sort_Value()));
		for(int cnt = 0; cnt < GameMain.instance.supportFriendList.Count; cnt++)
		{
			DebugFileLogger.LogWarning(GameMain.instance.supportFriendList[cnt].Get_Sort_Value());
		}
		// At most 20 rows. With 25 friends, cnt reaches 20 and the loop stops after the first 20
		// entries in sorted order.
		int friendmax = 20;
		for (int cnt = 0; cnt < GameMain.instance.supportFriendList.Count; cnt ++)
		{
			if(cnt == friendmax)
			{
				break;
			}

			GameObject newListItem = GameObject.Instantiate(m_GUIHelpFriendItem.gameObject) as GameObject;

			if (null == newListItem)
			{
				continue;
			}

			// Parenting under the list lets its repositioning lay out the rows.
			newListItem.transform.parent = guiAdventureReady.helpFriendList.transform;

			// Removing the clone's own UIPanel makes the row draw inside the list's panel.
			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if (null != uipanel)
			{
				GameObject.DestroyImmediate(uipanel);
			}

			// The "(Clone)" suffix becomes a 1-based index after '$'. For example, cnt 0 turns
			// "itm_adv_ready_dlg_help_friend_list(Clone)" into
			// "itm_adv_ready_dlg_help_friend_list$1".
			newListItem.name = newListItem.name.Replace("(Clone)", '$' + (cnt + 1).ToString());

			UIRootEx uiListItemRoot = newListItem.GetComponent< UIRootEx>();
			if (null == uiListItemRoot)
			{
				continue;
			}

			uiListItemRoot.UpdateGUIObjects();

			// Only rows whose root is the help-friend item type receive their friend data; rows of
			// any other type stay in the list without it.
			ITEMitm_adv_ready_dlg_help_friend_list	uiFiendItemRoot = (uiListItemRoot as ITEMitm_adv_ready_dlg_help_friend_list);
			if (null != uiFiendItemRoot)
			{
				uiFiendItemRoot.friendInfo = GameMain.instance.supportFriendList[cnt];
			}

			// Scale and position are reset after reparenting, so the list lays out every row from
			// the same transform.
			newListItem.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			newListItem.transform.localPosition = Vector3.zero;
		}

		m_GUIHelpFriendItem.gameObject.SetActive(false);

		// repositionNow asks the list to lay out the new rows. The template is then unloaded,
		// since the clones are independent copies.
		guiAdventureReady.helpFriendList.repositionNow = true;
		guiAdventureReady.StartFirendWithCheck();

		if (null != m_GUIHelpFriendItem)
		{
			GUIMgr.instance.UnLoadItem(m_GUIHelpFriendItem, "itm_adv_ready_dlg_help_friend_list");
		}
	}

	/// <summary>
	/// Each guard logs and returns without sending anything. The request is then filled from the
	/// current dungeon, the given wallet, party and support friend, and the checked enchants or
	/// bless with their prices.
	/// </summary>
	public void SendStageEnter(lego.Wallet wallet, lego.Party party, int friendUID, int friendCharUID)
	{
        if (null == wallet)
        {
            DebugFileLogger.LogError("null == wallet");
            return;
        }

        if (null == party)
        {
            DebugFileLogger.LogError("null == party");
            return;
        }

        if (null == GameMain.instance)
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }

        if (null == GameMain.instance.currentDungeon)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentDungeon");
            return;
        }

        if (null == guiAdventureReady)
        {
            DebugFileLogger.LogError("null == guiAdventureReady");
            return;
        }

		QentStage   qEntStage   = new QentStage();

        if (null == qEntStage)
        {
            DebugFileLogger.LogError("null == qEntStage");
            return;
        }

		// Tutorial gating runs before any request field is filled; a false result blocks entry.
		if (!EntDungeonTutorialCheck())
		{
			DebugFileLogger.LogError("NEED TUTORIAL CLEAR");
			return;
		}

		// The entry cost element comes from the current dungeon.
		qEntStage.element					= new Element();
		qEntStage.element.count				= GameMain.instance.currentDungeon.entryElementCnt;
		qEntStage.element.element_id		= GameMain.instance.currentDungeon.entryElementId;
		
		qEntStage.supportcharacteruid		= (ulong)friendCharUID;
		qEntStage.wallet					= wallet;
		qEntStage.party						= party;

		qEntStage.stage_id					= GameMain.instance.currentDungeon.stageId;
		qEntStage.supportuseruid			= (ulong)friendUID;
		qEntStage.dungeon_id				= GameMain.instance.currentDungeon.dungeonId;

		// Enchant and bless prices are collected in their own wallets, apart from the wallet
		// passed in.
		qEntStage.enchant_wallet			= new Wallet();
		qEntStage.bless_wallet				= new Wallet();
		
		// Position counter for the Each lambda: indices 0 to 2 map to enchant ids 1 to 3, and
		// index 3 is the bless.
		int		currentEnchantIndex = 0;

		// 인첸트
		GameMain.instance.enchantOnOff.Each( (y) =>
			{
				
				// y is the same element as enchantOnOff[currentEnchantIndex], so both parts test
				// one flag.
				if (y && GameMain.instance.enchantOnOff[currentEnchantIndex])
				{
					if (currentEnchantIndex < 3)
					{
						// Each non-null party unit gets the skill of the enchant whose id is index
						// + 1. If no entry matches, FirstOrDefault gives the type's default value.
						GameMain.instance.currentPartyInfo.Each( (z) =>
								{
									if (null != z)
									{
										z.enchantIds[currentEnchantIndex] = GameMain.instance.gameData.enchant_info.Where( (e) =>
											{
												return (e.enchant_id == currentEnchantIndex + 1);
											}).Select( (e) =>
											{
												return e.skill;
											}).FirstOrDefault();
									}
								});
						// The chosen enchant id is sent, and its price is added to silver or fp by
						// sell_type. For example, enchant 2 checked with sell_type "silver" and
						// price 500 adds 2 to enchant_id and 500 to enchant_wallet.silver; any
						// other sell_type adds no price.
						qEntStage.enchant_id.Add(currentEnchantIndex + 1);

						if (GameMain.instance.gameData.enchant_info.Where( (x) =>
						{
							return (x.enchant_id == currentEnchantIndex + 1);
						}).Select((x) =>
						{
							return x.sell_type;
						}).FirstOrDefault() as string == "silver")
						{
							qEntStage.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where( (x) =>
							{
								return (x.enchant_id == currentEnchantIndex + 1);
							}).Select(x =>
							{
								return x.price;
							}).FirstOrDefault();
						}

						if (GameMain.instance.gameData.enchant_info.Where( (x) =>
						{
							return (x.enchant_id == currentEnchantIndex + 1);
						}).Select((x) =>
						{
							return x.sell_type;
						}).FirstOrDefault() as string == "fp")
						{
							qEntStage.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where( (x) =>
							{
								return (x.enchant_id == currentEnchantIndex + 1);
							}).Select(x =>
							{
								return x.price;
							}).FirstOrDefault();
						}
					}

					if (currentEnchantIndex == 3)
					{
						// The bless takes both its sell type and its price from the first
						// bless_info entry.
						qEntStage.bless_type			= Bless_type.NORMAL_BLESS;

						if (GameMain.instance.gameData.bless_info.Select( (x) =>
						{
							return (x.sell_type);
						}).FirstOrDefault() as string == "silver")
						{
							qEntStage.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select(x =>
							{
								return (x.price);
							}).FirstOrDefault();
						}

						if (GameMain.instance.gameData.bless_info.Select( (x) =>
						{
							return (x.sell_type);
						}).FirstOrDefault() as string == "fp")
						{
							qEntStage.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select(x =>
							{
								return (x.price);
							}).FirstOrDefault();
						}
					}
				}

				currentEnchantIndex++;
			});

		// CanEnterStage 체크
		EnterStageResult enterResult = GameMain.instance.CanEnterStage(qEntStage);
		// Any result other than Success shows the failure dialog, and nothing is sent.
		if (EnterStageResult.Success != enterResult)
		{
			// 실패 메시지 설정
			DebugFileLogger.Log(enterResult.ToString());
			guiAdventureReady.SetFailDlg(enterResult);
			return;
		}

		// The selection dialog closes right after sending; the completion handler only logs the
		// reply.
		Client.Send(qEntStage, OnCompleteQEntStage);
        
        if (null != guiAdventureReady)
        {
		    guiAdventureReady.CloseEntSelectDlg();
        }
	}

	/// <summary>
	/// Once tutorial seven is playable, entry is allowed only for dungeon 1 stage 1 while tutorial
	/// three is running, and for dungeon 1 stage 2 while tutorial six is running. Any other dungeon
	/// or stage returns false.
	/// </summary>
	private bool EntDungeonTutorialCheck()
	{
		// 튜토리얼 해금 전에는 체크 하지 않음
		if (false == TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoSeven.ToString()))
		{
			return true;
		}

		int		TutorialStageId		= GameMain.instance.currentDungeon.stageId;
		int		TutorialDungeonId	= GameMain.instance.currentDungeon.dungeonId;

		if (1 == TutorialDungeonId)
		{
			if (1 == TutorialStageId)
			{
				return (null != TutorialMgr.instance.currentTutorial && TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoThree.ToString()) ? true : false;
			}
			else if (2 == TutorialStageId)
			{
				return (null != TutorialMgr.instance.currentTutorial && TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoSix.ToString()) ? true : false;
			}
		}

		return false;
	}

	public void OnCompleteQEntStage()
	{
		DebugFileLogger.Log("Recieve EnterStage");
	}

	/// <summary>
	/// Copies the three units of the given slot into currentPartyInfo; slot must be a valid index
	/// into partyInfos.
	/// </summary>
	public void SetCurrentPartyInfo(int slot)
	{
		GameMain.instance.currentPartyInfo[0] = GameMain.instance.partyInfos[slot].unitInfo[0];
		GameMain.instance.currentPartyInfo[1] = GameMain.instance.partyInfos[slot].unitInfo[1];
		GameMain.instance.currentPartyInfo[2] = GameMain.instance.partyInfos[slot].unitInfo[2];
	}
	
	/// <summary>
	/// Stops GUI coroutines, disposes or hides party models depending on the next state, re-syncs
	/// party info, and releases the friend, connection and reward items this state created.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		GUIadv_adventureready gui_ready = uiRoot as GUIadv_adventureready;

		// The fever-time coroutine runs on the GUI object, so it is stopped before the base leave.
		if((gui_ready != null) && (CoroutineEx.IsCoroutineEx(gui_ready, "CheckFeverTime")))
		{
			CoroutineEx.StopCoroutineEx(gui_ready, "CheckFeverTime");
		}

		base.OnLeave(nextState);

		// Entering a game room destroys the party models: each is restored, detached, destroyed
		// immediately, and its slot set to null.
		if (nextState.gameStateType == GameStateTypes.GameRoom)
		{
			for (int charcout = 0; charcout < 3; charcout++)
			{
				if (GameMain.instance.currentParty[charcout] != null)
				{
					GameMain.instance.currentParty[charcout].Restore(false);
					GameMain.instance.currentParty[charcout].transform.parent = null;
					GameObject.DestroyImmediate(GameMain.instance.currentParty[charcout].gameObject);
					GameMain.instance.currentParty[charcout] = null;
				}
			}
		}		
		else
		{
			// Leaving for any other state stops the sequence adventure tutorial if it is the one
			// running.
			if(null != TutorialMgr.instance.currentTutorial && TutorialMgr.instance.currentTutorialName.Equals(TutorialNames.SequenceAdventure.ToString()))
			{
				TutorialMgr.instance.StopTutorial();
			}
		}

		// restore local values
		if (nextState.gameStateType == GameStateTypes.Lobby)
		{
			GameMain.instance.PartySlotChange(0);		// goes back to the first team;
		}

		// currentPartyInfo is re-synced from the slot now in effect, which is slot 0 when going to
		// the lobby.
		SetCurrentPartyInfo(GameMain.instance.currentPartySlot);

		#region 일일던전 시즌던전 진입 데이터에 대한 로그
		if ( null == GameMain.instance )
		{
			DebugFileLogger.Log("null != GameMain.instance");
			return;
		}
		
		if (null != GameMain.instance.currentDungeon)
		{
			DebugFileLogger.Log("Enter Dungeon : " + GameMain.instance.currentDungeon.dungeonId);
			DebugFileLogger.Log("Enter Stage : " + GameMain.instance.currentStage.stageID);
		}
		#endregion

		// The friend template is unloaded here too, in case WaitingFriendList never reached its
		// own unload.
		if (null != m_GUIHelpFriendItem)
		{
			GUIMgr.instance.UnLoadItem(m_GUIHelpFriendItem, "itm_adv_ready_dlg_help_friend_list");
		}

		m_GUIHelpFriendItem = null;

		if (null != guiAdventureReady && null != guiAdventureReady.helpFriendList)
		{
			int	iListItemCount = (int)guiAdventureReady.helpFriendList.transform.childCount;
			// Children are destroyed from last to first. Because DestroyImmediate removes each one
			// at once, with 3 children the calls GetChild(2), GetChild(1) and GetChild(0) all stay
			// valid.
			for (int iListItem = 1; iListItem <= iListItemCount; ++iListItem)
			{
				UnityEngine.Transform listItemTransform = guiAdventureReady.helpFriendList.transform.GetChild(iListItemCount - iListItem);
				if (null != listItemTransform.gameObject)
				{
					GameObject.DestroyImmediate(listItemTransform.gameObject);
				}
			}
		}

		// Models still present are hidden rather than destroyed; in the GameRoom case their slots
		// were already set to null above.
		for(int i = 0; i < 3; i++)
		{
			if(GameMain.instance.currentParty[i] != null)
			{
				GameMain.instance.currentParty[i].gameObject.SetActive(false);
			}
		}

		// Leaves item_list null until the next OnEnter.
		ReleaseItems();

		m_ItemSequenceRewardList = null;
		if (null != guiAdventureReady)
		{
			guiAdventureReady.ClearObjectInGrid(m_GridForSequenceRewardList);
		}
    }

	#region SupportFriends
	/// <summary>
	/// Shows the loading screen, clears GameMain's completion flag, sends the request, and starts a
	/// coroutine that continues once the flag is true again.
	/// </summary>
	private void RequestSupportFriends()
	{
		GameMain.instance.ShowNetWorkLoadingScreen();
		GameMain.instance.completeSupportFriendList = false;

		QfriendSupportList    listFriends   = new QfriendSupportList();
		Client.Send(listFriends, OnCompleteReciveFriendList);

		// Nothing in this class sets completeSupportFriendList, so the waiting coroutine depends
		// on GameMain raising the flag.
		CoroutineEx.StartCoroutineEx(this, "WaitinfSupportFriendList");
	}

	private IEnumerator WaitinfSupportFriendList()
	{
		yield return new WaitForCondition
		(
			() =>
			{
				bool	rightValue	= true;
				return GameMain.instance.completeSupportFriendList == rightValue;
			}
		);

		ReciveFriendList();
	}

	/// <summary>
	/// Only hides the loading screen; building the list waits on the flag instead.
	/// </summary>
	private void OnCompleteReciveFriendList()
	{
		GameMain.instance.HideNetworkdLoadingScreen();
	}

	/// <summary>
	/// Sorts the friend list and starts loading the row template; a null list stops the chain with
	/// an error log.
	/// </summary>
	private void ReciveFriendList()
	{
		if (null == GameMain.instance.supportFriendList)
		{
			DebugFileLogger.LogError("null == GameMain.instance.supportFriendList ");
			return;
		}

		SortFriendList();

		CoroutineEx.StartCoroutineEx(this, "LoadHelpFriendItem");
	}
 
	/// <summary>
	/// Orders by end time descending, then rarity ascending, then level descending. The comparer
	/// builds the opposite order and Reverse flips it. For example, end times 100 and 200: the
	/// comparer returns -1 for (100, 200), so 100 comes first, and after Reverse 200 leads.
	/// </summary>
	private void SortFriendList()
	{
		if (0 == GameMain.instance.supportFriendList.Count)
		{
			return;
		}

		GameMain.instance.supportFriendList.Sort(	(lhs, rhs) => 
													{ 
														int retVal = rhs.supportendtime.CompareTo(lhs.supportendtime);
														if (0 != retVal)
														{
															return -retVal;	
														}

														retVal		= GetCharacterRarity((int)lhs.lcharacterId).CompareTo(GetCharacterRarity((int)rhs.lcharacterId));
														if (0 != retVal)
														{
															return -retVal;
														}
														
														retVal		= lhs.level.CompareTo(rhs.level);
														return retVal;
													} );

		GameMain.instance.supportFriendList.Reverse();
	}

	/// <summary>
	/// Returns 0 for a negative id or an id with no character_master entry, so those friends
	/// compare as the lowest rarity.
	/// </summary>
	private int GetCharacterRarity(int characterId)
	{
		if(0 > characterId)
		{
			DebugFileLogger.LogError("Invalid Character Id");
			return 0;
		}

		lego.CHARACTER_MASTER	characterInfo	= GameMain.instance.gameData.character_master.FirstOrDefault( (x) => x.character_id == characterId );
		if(null == characterInfo)
		{
			DebugFileLogger.LogError("null == characterInfo");
			return 0;
		}
		
		return characterInfo.rarity;
	}
	#endregion

	/// <summary>
	/// Each seed is converterVector plus a per-slot offset. For example, slot 0 gives (-2.835344 -
	/// 0.7607222, -2998.8 - 0.1748649, 0.36 + 1.096128) = (-3.5960662, -2998.9748649, 1.456128).
	/// The rotations are used as given.
	/// </summary>
	public void SetEnvirmentCharacter()
	{
		// 끼워 맞추기식 포지셔닝을 수 x y z 직접입력하자!
		UnityEngine.Vector3 converterVector = new UnityEngine.Vector3 (-2.835344f, -2998.8f, 0.36f);

		m_DefaultPosition[0]	= converterVector + new UnityEngine.Vector3 (-0.7607222f, -0.1748649f, 1.096128f);
		m_DefaultPosition[1]	= converterVector + new UnityEngine.Vector3 (-3.041549f, 0.2313006f, 1.796824f);
		m_DefaultPosition[2]	= converterVector + new UnityEngine.Vector3 (1.197566f, 0.2849087f, 1.057635f);
		
		m_DefaultRotation[0]	= new UnityEngine.Vector3(9.9f, 147.6f, 1.86336E-05f);
		m_DefaultRotation[1]	= new UnityEngine.Vector3(7.300f, 147.989f, 0.2000001f);
		m_DefaultRotation[2]	= new UnityEngine.Vector3(0.3122414f, 184.1977f, 359.4818f);

		CoroutineEx.StartCoroutineEx( this, "SetCharacterPosition" );
	}

	/// <summary>
	/// Waits for the UI, the party info and any slot change in progress, then converts the three UI
	/// dummy anchors through the character camera and places each existing model there.
	/// </summary>
	public IEnumerator SetCharacterPosition()
	{
		yield return new Ev.WaitForCondition(() =>
			{
				return uiRoot != null;
			});

		yield return new Ev.WaitForCondition(() =>
			{
				return null != GameMain.instance.currentPartyInfo;
			});

		// Each occupied slot must first leave the Change state, so a model being swapped is not
		// placed mid-change.
		if (null != GameMain.instance.currentPartyInfo[0])
		{
			yield return new Ev.WaitForCondition(() =>
				{
					return GameMain.instance.currentPartyChangeInfo[0] != PartyChangeStates.Change;
				});
		}

		if (null != GameMain.instance.currentPartyInfo[1])
		{
			yield return new Ev.WaitForCondition(() =>
				{
					return GameMain.instance.currentPartyChangeInfo[1] != PartyChangeStates.Change;
				});
		}

		if (null != GameMain.instance.currentPartyInfo[2])
		{
			yield return new Ev.WaitForCondition(() =>
				{
					return GameMain.instance.currentPartyChangeInfo[2] != PartyChangeStates.Change;
				});
		}

		// 파티 캐릭터 더미 객체 대상으로 화면 좌표를 계산.
		GameObject	dummyPos1	= uiRoot.GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dummy_pos_1");
		if (null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			yield return "break";
		}

		GameObject	dummyPos2	= uiRoot.GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dummy_pos_2");
		if (null == dummyPos2)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield return "break";
		}

		GameObject	dummyPos3	= uiRoot.GetObject("adv_adventureready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dummy_pos_3");
		if (null == dummyPos3)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield return "break";
		}

		if (null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			yield return "break";
		}

		UnityEngine.Transform	trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
		if (null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield return "break";
		}

		UnityEngine.Camera		camera3D	 = trCharCamera.GetComponent<Camera>();
		if (null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield return "break";
		}

		// Each converted result replaces the seed of the same slot; the seed goes into the
		// conversion together with the anchor's world position and both cameras.
		UnityEngine.Vector3	pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);
		m_DefaultPosition[0]	= pos;
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);
		m_DefaultPosition[1]	= pos;
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[2]);
		m_DefaultPosition[2]	= pos;

		// Only the position comes from the anchors; the rotation stays the fixed seed, and empty
		// slots are skipped.
		if (null != GameMain.instance.currentParty[0])
		{
			GameMain.instance.currentParty[0].transform.position	= m_DefaultPosition[0];
			GameMain.instance.currentParty[0].gameObject.transform.localEulerAngles = m_DefaultRotation[0];
		}

		if (null != GameMain.instance.currentParty[1])
		{
			GameMain.instance.currentParty[1].transform.position	= m_DefaultPosition[1];
			GameMain.instance.currentParty[1].gameObject.transform.localEulerAngles = m_DefaultRotation[1];
		}
    
		if (null != GameMain.instance.currentParty[2])
		{
			GameMain.instance.currentParty[2].transform.position	= m_DefaultPosition[2];
			GameMain.instance.currentParty[2].gameObject.transform.localEulerAngles = m_DefaultRotation[2];
		}
	}

	/// <summary>
	/// Switches straight to the shop state, which runs this state's OnLeave.
	/// </summary>
	public void GotoShop()
	{
		GameStateMgr.instance.SetState(GameStateTypes.Shop);
	}

	#region MyPassive
	/// <summary>
	/// Waits for the GUI, then asks for the connection row template asynchronously;
	/// OnLoadCompleteConnectionItem continues the chain.
	/// </summary>
	public IEnumerator LoadConnectionItem()
	{
		yield return new Ev.WaitForCondition(() =>
			{
				return uiRoot != null;
			});
		
		guiAdventureReady = uiRoot as GUIadv_adventureready;
		if (guiAdventureReady == null)
		{
			DebugFileLogger.LogError("guiAdventureReady == null");
			yield return "break";
		}


		GUIMgr.instance.LoadItem("itm_ch_connection_list", x => {
					OnLoadCompleteConnectionItem(x);
				});

		yield return "break";
	}

	/// <summary>
	/// When the state is inactive it returns without unloading the template. Otherwise the template
	/// is moved to x -800 before the rows are built from it.
	/// </summary>
	public void OnLoadCompleteConnectionItem(UIRootEx connectionItem)
	{
		if (false == gameObject.activeSelf)
		{
			return;
		}

		if(null == connectionItem)
		{
			DebugFileLogger.LogError("null == connectionItem");
			return;
		}

		connectionItem.gameObject.transform.position = new Vector3(-800.0f, 0.0f, 0.0f);

		CoroutineEx.StartCoroutineEx(this, "WaitingConnectionList", new object[] { connectionItem });
	}

	/// <summary>
	/// Builds one row per passive by reusing the list's existing rows first and cloning the
	/// template for the rest, fills each row's names, icon and text, hides unused rows and unloads
	/// the template.
	/// </summary>
	private IEnumerator WaitingConnectionList(UIRootEx connectionItem)
	{
		if (null == connectionItem)
		{
			yield return "break";
		}

		m_GUIConnection = connectionItem;

		// Waits until WaitForUIRoot has finished, so guiAdventureReady is assigned and the screen
		// is set up.
		yield return new Ev.WaitForCondition(() =>
			{
				return !CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot");
			});

		if (null == guiAdventureReady)
		{
			DebugFileLogger.LogError("null == guialbum");
			yield return "break";
		}

		if (guiAdventureReady.connectionList == null)
		{
			DebugFileLogger.LogError("guialbum.connectionList == null");
			yield return "break";
		}

		List< UIRootEx >	coupleListItems = new List<UIRootEx>();

		// Existing rows are collected so they are reused before any new clone is made.
		if (guiAdventureReady.connectionList.transform.childCount > 0)
		{
			int		itemCount	= guiAdventureReady.connectionList.transform.childCount;
			for (int i = 0; i < itemCount; ++i)
			{
				coupleListItems.Add(guiAdventureReady.connectionList.transform.GetChild(i).gameObject.GetComponent<UIRootEx>());
			}
		}

		// Activated so the clones made below start active.
		m_GUIConnection.gameObject.SetActive(true);

		if (0 >= GameMain.instance.gameData.album_info.Count)
		{
			DebugFileLogger.LogError("GameMain.instance.gameData.album_info.Count <= 0");
			yield return "break";
		}
		for (int i = 0; i < GameMain.instance.myPassive.Count(); i++)
		{
			GameObject newListItem = null;

			if (coupleListItems.Count > 0)
			{
                coupleListItems[0].ClearReserveSprite();
				newListItem = coupleListItems[0].gameObject;
				newListItem.SetActive(true);
				coupleListItems.RemoveAt(0);
	
				// A reused row keeps the part of its name before the first '$' and takes the new
				// index. For example, "itm_ch_connection_list$7" reused for i 0 becomes
				// "itm_ch_connection_list$1".
				int firstIndexOfDollar = newListItem.name.FindIndex(x => x == '$');
				StringBuilder	builder	= new StringBuilder(newListItem.name.Substring(0, firstIndexOfDollar));
				builder.Append("$" + (i + 1));
				newListItem.name = builder.ToString();
			}
			else
			{
				newListItem = GameObject.Instantiate(m_GUIConnection.gameObject) as GameObject;
				// Only fresh clones go into item_list, so ReleaseItems destroys these but leaves
				// reused rows in place.
				item_list.Add(newListItem);
				newListItem.name = newListItem.name.Replace("(Clone)", '$' + (i + 1).ToString());
			}
			
			if (null == newListItem)
			{
				DebugFileLogger.LogError("null == newListItem");
				yield return "break";
			}
			
			if (null == guiAdventureReady.connectionList)
			{
				DebugFileLogger.LogError("null == guialbum.connectionList");
				yield return "break";
			}

			//pobably not needed, since albums are being reused
			newListItem.transform.parent = guiAdventureReady.connectionList.transform;

			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if (uipanel != null)
			{
				GameObject.DestroyImmediate(uipanel);
			}

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();

			if (null == uiListItemRoot && DebugMessage)
			{
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			uiListItemRoot.UpdateGUIObjects();

			string connectionLocale = string.Empty;
			int count = 0;
			// Joins the character names with " + ". For example, two connection ids give "NameA +
			// NameB", and the separator is skipped after the entry whose count equals the id
			// count.
			GameMain.instance.myPassive[i].connectionId.Each((x) =>
			{
				string character_locale = GameMain.instance.gameData.character_master.Where(y => y.character_id == x).Select((y) => y.character_name_locale).FirstOrDefault();
				// character_name_locale is expected as text, '@', then a number. A different shape
				// or a parsed id of 0 skips that character's name.
				string[] locale_split = character_locale.Split('@');
				int character_locale_id = 0;

				if (locale_split.Length != 2)
				{
					DebugFileLogger.LogError("characterLocale.split is not 2");
					return;
				}

				int.TryParse(locale_split[1], out character_locale_id);

				if (character_locale_id == 0)
				{
					DebugFileLogger.LogError("0 == characterLocaleId");
					return;
				}

				connectionLocale = string.Format("{0}{1}", connectionLocale, GameMain.instance.GetLocaleString(character_locale_id));

				count++;
				if (count != GameMain.instance.myPassive[i].connectionId.Count)
				{
					connectionLocale = string.Format("{0}{1}", connectionLocale, " + ");
				}
			});

			// characterName
			m_TempPath = string.Format("adv_adventureready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_ch_name", (i + 1).ToString());
			// The paths use the same '$' index that was given to the row's name, so each label and
			// sprite lookup resolves inside this row.
			uiListItemRoot.SetLabel(m_TempPath, connectionLocale);

			// connectionName
			m_TempPath = string.Format("adv_adventureready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_name", (i + 1).ToString());
			uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocaleId);

			m_TempPath = string.Format("adv_adventureready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/grp_icon/icon_club", (i + 1).ToString());
			m_TempName = string.Format("{0}", GameMain.instance.myPassive[i].iconName);
			uiListItemRoot.SetSprite(m_TempPath, m_TempName);

			m_TempPath = string.Format("adv_adventureready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_pass", (i + 1).ToString());
			uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocale);

			uiListItemRoot.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
		// Reused rows beyond the passive count stay hidden. For example, 5 existing rows and 3
		// passives leave 2 hidden.
		coupleListItems.Each(x => x.gameObject.SetActive(false));

		if (null == m_GUIConnection)
		{
			DebugFileLogger.LogError("null == m_GUIcoupleList");
			yield return "break";
		}
		m_GUIConnection.gameObject.SetActive(false);

		if (null == guiAdventureReady.connectionList)
		{
			DebugFileLogger.LogError("null == guialbum.connectionList");
			yield return "break";
		}

		// The layout and the draggable panel are reset only after every row is filled and the
		// unused ones are hidden.
		guiAdventureReady.connectionList.Reposition();
		guiAdventureReady.UIDraggablePanelResetPosition(guiAdventureReady.connectionList);

		// The template is unloaded once the rows exist, and the loading screen is hidden.
		GUIMgr.instance.UnLoadItem(connectionItem, "itm_ch_connection_list");
		GameMain.instance.HideNetworkdLoadingScreen();
	}
	#endregion
	
	/// <summary>
	/// Destroys the connection clones, then sets the list to null, so a later call only logs an
	/// error until OnEnter creates a new list.
	/// </summary>
	private void ReleaseItems()
	{
		if(null == this.item_list)
		{
			DebugFileLogger.LogError("null == item_list");
			return;
		}

		this.item_list.Each( ( x ) => { UnityEngine.Object.Destroy( x ); } );
		this.item_list.Clear();
		this.item_list  = null;
	}
	
	/// <summary>
	/// Stops a run already in progress before starting again, so only one coroutine fills the
	/// reward grid at a time.
	/// </summary>
	public void StartSettingSequenceResult()
	{
		if (true == CoroutineEx.IsCoroutineEx(this, "StartSettingSequenceResultNow"))
		{
			CoroutineEx.StopCoroutineEx(this, "StartSettingSequenceResultNow");
		}

		CoroutineEx.StartCoroutineEx(this, "StartSettingSequenceResultNow");
	}

	/// <summary>
	/// Waits for the GUI, checks the reward data, caches the grid, loads the row template and waits
	/// for its callback, then adds one row per reward type and shows the reward dialog.
	/// </summary>
	private IEnumerator StartSettingSequenceResultNow()
	{
        yield return new Ev.WaitForCondition(() =>
            {
                return guiAdventureReady != null;
            });


		if (null == GameMain.instance.sequenceRewardWindowInfo)
		{
			DebugFileLogger.LogError("null == GameMain.instance.sequenceRewardWindowInfo");

			yield return "break";
		}

		if (null == GameMain.instance.sequenceRewardWindowInfo.rewardInfos)
		{
			DebugFileLogger.LogError("null == GameMain.instance.sequenceRewardWindowInfo.rewardInfos");

			yield return "break";
		}

		if (null == m_GridForSequenceRewardList)
		{
			m_GridForSequenceRewardList = guiAdventureReady.GetUIGrid("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid");
			if (null == m_GridForSequenceRewardList)
			{
				DebugFileLogger.LogError("null == m_GridForSequenceRewardList");
				
				yield return "break";
			}
		}

		GUIMgr.instance.LoadItem("itm_autopaly_reward_list", x =>
		{
			OnCompleteLoadResultItem(x);
		});

		yield return new Ev.WaitForCondition(() =>
		{
			return null != m_ItemSequenceRewardList;
		});

		// Five groups in a fixed order: Character, Equipment, Accessory, Element, Scroll. Each
		// call adds at most one row holding every reward of that type. Only the Scroll call passes
		// OnFinishGridSetting, so layout and template unload happen once, after the last group.
		SettingRewardInfoInGrid(m_GridForSequenceRewardList, GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Where(x => x.rewardType == SequenceAdventureRewardType.Character));
		SettingRewardInfoInGrid(m_GridForSequenceRewardList, GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Where(x => x.rewardType == SequenceAdventureRewardType.Equipment));
		SettingRewardInfoInGrid(m_GridForSequenceRewardList, GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Where(x => x.rewardType == SequenceAdventureRewardType.Accessory));
		SettingRewardInfoInGrid(m_GridForSequenceRewardList, GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Where(x => x.rewardType == SequenceAdventureRewardType.Element));
		SettingRewardInfoInGrid(m_GridForSequenceRewardList, GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Where(x => x.rewardType == SequenceAdventureRewardType.Scroll), OnFinishGridSetting);
	
		guiAdventureReady.OnOffSet("adv_adventureready/AnchorCenter/dlg_autopaly_reward", true, false);
	}

	/// <summary>
	/// Keeps the template hidden and publishes it through the field that
	/// StartSettingSequenceResultNow is waiting on.
	/// </summary>
	private void OnCompleteLoadResultItem(UIRootEx resultItem)
	{
		if (null == resultItem)
		{
			DebugFileLogger.LogError("null == resultiem");
			return;
		}

		resultItem.gameObject.SetActive(false);
		
		m_ItemSequenceRewardList = resultItem;
	}

	/// <summary>
	/// Clones one reward row from the template into the grid, hands it the whole group, and runs
	/// finishAction when it is given.
	/// </summary>
	private void SettingRewardInfoInGrid(UIGrid rewardGrid, IEnumerable<SequenceRewardInfo> rewardInfos, Action<UIGrid> finishAction = null)
	{
		if (null == rewardGrid)
		{
			DebugFileLogger.LogError("null == rewardGrid");
			
			return;
		}

		// Count() runs the Where filter; an empty group returns before anything is cloned, but
		// the finish action still runs, so the grid is repositioned and the template unloaded.
		if (0 >= rewardInfos.Count())
		{
			if (null != finishAction)
			{
				finishAction(rewardGrid);
			}
			return;
		}

		if (null == m_ItemSequenceRewardList)
		{
			DebugFileLogger.LogError("null == m_ItemSequenceRewardList");
			
			return;
		}
		
		GameObject newListItem = GameObject.Instantiate(m_ItemSequenceRewardList.gameObject) as GameObject;
		if (null == newListItem)
		{
			DebugFileLogger.LogError("null == newListItem");
			
			return;
		}
		newListItem.transform.parent		= rewardGrid.transform;
		// The clone takes the template's name and scale rather than a numbered name.
		newListItem.gameObject.name			= m_ItemSequenceRewardList.gameObject.name;
		newListItem.gameObject.transform.localScale	= m_ItemSequenceRewardList.gameObject.transform.localScale;
		
		UIPanel uipanel = newListItem.GetComponent<UIPanel>();
		if (uipanel != null)
		{
			GameObject.DestroyImmediate(uipanel);
		}
		
		
		ITEMitm_autopaly_reward_list	uiListItemRoot	= newListItem.GetComponent<ITEMitm_autopaly_reward_list>();
		if (null == uiListItemRoot)
		{
			DebugFileLogger.LogError("null == uiListItemRoot");
			
			return;
		}

		uiListItemRoot.UpdateGUIObjects();
		uiListItemRoot.SetRewardInfos(rewardInfos.ToList());
		uiListItemRoot.SettingGuiAboutRewardInfo();
		
		uiListItemRoot.gameObject.SetActive(true);

		if (null != finishAction)
		{
			finishAction(rewardGrid);
		}	
	}

	/// <summary>
	/// Lays out the grid, resets its draggable panel, refreshes the textures of every row, then
	/// unloads the reward template, which the clones no longer need.
	/// </summary>
	private void OnFinishGridSetting(UIGrid uiGrid)
	{
		if(null == uiGrid)
		{
			DebugFileLogger.LogError("null == uiGrid");
			return;
		}

		uiGrid.Reposition();
		guiAdventureReady.UIDraggablePanelResetPosition(uiGrid);
		
		foreach(Transform item in uiGrid.transform)
		{
			UIRootEx	uiListItemRoot	= item.GetComponent<UIRootEx>();
			if(uiListItemRoot != null)
			{
				uiListItemRoot.UpdateTexture();
			}
		}
		
		GUIMgr.instance.UnLoadItem(m_ItemSequenceRewardList, "itm_autopaly_reward_list");
	}
}
