/*
 * Fills card-style UI widgets for characters, equipment and VIP badges, and rebuilds the per-type
 * quest lists from questMap. Every setter builds a child path under a caller-supplied base path,
 * then calls UIRootEx to change sprites, labels, colors and visibility. EquipSetting is the
 * composite entry point: it chains the SetEquip* helpers under "/grp_item_card" and
 * "/grp_item_info". GetColorRarity and GetEdgeColorRarity supply the rarity tints for the
 * background and edge setters. CreateQuestList shares the quest list fields and m_QuestInfoDic
 * with AddDetailQuestList and SortQuest, emptying and refilling them on each run.
 */
using UnityEngine;
using lego;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public partial class GameMain : MonoBehaviour
{
	//	クエスト詳細情報生成
	private IEnumerator CreateQuestList()
	{
		// Every list and the info dictionary are emptied first, so each run rebuilds from questMap
		// instead of adding duplicates to earlier results.
		questList.Clear();
		dailyQuestList.Clear();
		weeklyQuestList.Clear();
		achieveQuestList.Clear();
		mainQuestList.Clear();
		eventQuestList.Clear();
		m_QuestInfoDic.Clear();

		//	情報未登録
		if(questMap.Count < 1) { yield return "break"; }

		//	クエストを解放済みかも含めてリスト格納
		questMap.Each(x=>
		{
			// Looks up master data by quest_id and takes the first match. A quest with no matching
			// QUEST_INFO is logged and placed in no list at all.
			QUEST_INFO questinfo = gameData.quest_info.FirstOrDefault(y=>y.quest_id == x.Value.quest_id);
			if( null != questinfo )
			{
				//	メインクエストの場合は特殊処理してステータスを確定させる
				if ( questinfo.quest_type == QUEST_TYPE.MAIN )					//	メイン
				{
					// Main quests at status 0 are promoted to 1 regardless of initial_status; any
					// other status value is kept.
					if (x.Value.status == 0)									//	未取得
					{
						x.Value.status = 1;
					}
				}
				else
				{
					// For non-main quests, status 0 becomes 1 only when initial_status is 1.
					// Examples: initial_status 1 and status 0 gives 1; initial_status 0 and status
					// 0 stays 0; status 2 stays 2 either way.
					x.Value.status = questinfo.initial_status == 1 && x.Value.status == 0 ? 1 : x.Value.status;
				}

				// questList receives every quest that has master data, of any type. The cast to
				// QuestInfoTypes keeps the numeric quest_type, so each QUEST_TYPE value must share
				// its number with the matching QuestInfoTypes member.
				questList.Add(x.Value);
				AddDetailQuestList(x.Value, (QuestInfoTypes)questinfo.quest_type);
			}
			else
			{
				DebugFileLogger.LogError("null == questinfo : " + x.Value.quest_id );
			}
		});

		// Sorting runs once, after all quests are distributed; mainQuestList is left in the order
		// it was filled.
		SortQuest( dailyQuestList );	//	デイリーのソート
		SortQuest( weeklyQuestList );	//	ウィークリーのソート
		SortQuest( achieveQuestList );	//	アチーブメントのソート
		SortQuest( eventQuestList );	//	イベントのソート
	}

	public void SetCharIcon( string icon, UIRootEx uiRoot, string basePath )
	{
		// An empty icon only logs: icon_ch keeps whatever sprite and visibility it already had.
		if (true == string.IsNullOrEmpty(icon))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(icon)");
			return;
		}

		// The sprite name is "face_" plus the icon, so icon "101" selects "face_101".
		uiRoot.SetSprite( string.Format( "{0}/icon_ch", basePath), string.Format("face_{0}", icon), true );
		uiRoot.OnOffSet( string.Format( "{0}/icon_ch", basePath), true, false, false );
	}

	public void SetCharRank( int rank, UIRootEx uiRoot, string basePath )
	{
		// A rank of 0 or below leaves every rank widget untouched.
		if( 0 >= rank )
		{
			DebugFileLogger.LogError("0 >= rank");
			return;
		}

		uiRoot.SetLabel( string.Format( "{0}/grp_rank/lbl_rank", basePath ), rank.ToString() );
		// Ranks 1 and 2 share the unsuffixed sprites, and 3 to 6 use "_3" to "_6". A rank of 7 or
		// more still sets the label and turns the widgets on, but keeps their previous sprites.
		switch (rank)
		{
			case 1 :
			case 2 :
				uiRoot.SetSprite(string.Format("{0}/grp_rank/dspr_rank", basePath), "ch_rank", true);
				uiRoot.SetSprite(string.Format("{0}/dspr_card_bg", basePath), "card_bg", true);
				break;
			case 3 :
				uiRoot.SetSprite(string.Format("{0}/grp_rank/dspr_rank", basePath), "ch_rank_3", true);
				uiRoot.SetSprite(string.Format("{0}/dspr_card_bg", basePath), "card_bg_3", true);
				break;
			case 4 :
				uiRoot.SetSprite(string.Format("{0}/grp_rank/dspr_rank", basePath), "ch_rank_4", true);
				uiRoot.SetSprite(string.Format("{0}/dspr_card_bg", basePath), "card_bg_4", true);
				break;
			case 5 :
				uiRoot.SetSprite(string.Format("{0}/grp_rank/dspr_rank", basePath), "ch_rank_5", true);
				uiRoot.SetSprite(string.Format("{0}/dspr_card_bg", basePath), "card_bg_5", true);
				break;
			case 6 :
				uiRoot.SetSprite(string.Format("{0}/grp_rank/dspr_rank", basePath), "ch_rank_6", true);
				uiRoot.SetSprite(string.Format("{0}/dspr_card_bg", basePath), "card_bg_6", true);
				break;
		}
		uiRoot.OnOffSet( string.Format("{0}/grp_rank/dspr_rank", basePath), true, false, false );
		uiRoot.OnOffSet( string.Format("{0}/grp_rank/lbl_rank", basePath ), true, false, false );
		uiRoot.OnOffSet( string.Format("{0}/dspr_card_bg", basePath ), true, false, false );
	}

	public void SetCharSpeciality( SpecialityIcon speciality, UIRootEx uiRoot, string basePath )
	{
		// The enum member name itself is used as the sprite name.
		uiRoot.SetSprite( string.Format( "{0}/grp_element/dspr_speciality", basePath ), speciality.ToString(), true );
		uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_speciality", basePath ), true, false, false );
	}

	public void SetCharFrameSpeciality( Speciality speciality, UIRootEx uiRoot, string basePath )
	{
		// Both frame halves are hidden first, so they stay hidden when no frame icon exists or the
		// speciality is not SS or S.
		uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_speciality_frame_1", basePath ), false, false, false );
		uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_speciality_frame_2", basePath ), false, false, false );

		// The frame is drawn in two halves named from one base name plus "1" and "2"; a base
		// "f_gold" would give "f_gold1" and "f_gold2".
		string icon = instance.SpecialityFrameIcon((int)speciality);
		if( true == string.IsNullOrEmpty( icon ) )
		{
			return;
		}
		
		switch( speciality )
		{
			case Speciality.SS :
			case Speciality.S :
				uiRoot.SetSprite( string.Format( "{0}/grp_element/dspr_speciality_frame_1", basePath ), string.Format( "{0}1", icon ), true );
				uiRoot.SetSprite( string.Format( "{0}/grp_element/dspr_speciality_frame_2", basePath ), string.Format( "{0}2", icon ), true );

				uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_speciality_frame_1", basePath ), true, false, false );
				uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_speciality_frame_2", basePath ), true, false, false );

				break;
		}
	}

	public void SetCharReinforce( int reinforce, UIRootEx uiRoot, string basePath )
	{
		// A negative value hides the label, unlike the level and rank setters, which leave it
		// untouched. A value of 0 is shown as "0".
		if( -1 >= reinforce )
		{
			DebugFileLogger.LogError("reinforce <= -1");
			uiRoot.OnOffSet( string.Format( "{0}/lbl_ch_upgrade", basePath ), false, false, false );
			return;
		}

		uiRoot.SetLabel( string.Format( "{0}/lbl_ch_upgrade", basePath ), reinforce.ToString() );
		uiRoot.OnOffSet( string.Format( "{0}/lbl_ch_upgrade", basePath ), true, false, false );
	}

	public void SetCharLevel( int level, UIRootEx uiRoot, string basePath )
	{
		if( 0 >= level )
		{
			DebugFileLogger.LogError("level <= 0");
			return;
		}

		// A level of 12 is shown as "Lv.12".
		uiRoot.SetLabel( string.Format( "{0}/lbl_ch_level", basePath ), string.Format( "Lv.{0}", level.ToString() ) );
		uiRoot.OnOffSet( string.Format( "{0}/lbl_ch_level", basePath ), true, false, false );
	}

	public void SetCharProperty( int property, UIRootEx uiRoot, string basePath )
	{
		if( -1 >= property )
		{
			DebugFileLogger.LogError("property <= -1");
			return;
		}

		// Only the tint of dspr_job changes here; the job-type setters put a sprite on the same
		// dspr_job node.
		uiRoot.ChangeColor( string.Format("{0}/grp_element/dspr_job", basePath), instance.GetCharacterPropertyColor(property));
		uiRoot.OnOffSet( string.Format("{0}/grp_element/dspr_job", basePath), true, false, false );
	}

	//	属性の配列からステータスレベル的に高い属性の物を持ってくる。
	public void SetCharProperty(List<CHARACTER_PROPERTY> characterProperty, UIRootEx uiRoot, string basePath)
	{
		// Only an empty list is guarded; calling Count on a null list throws.
		if (characterProperty.Count == 0)
		{
			DebugFileLogger.LogError("characterProperty.Count == 0");
			return;
		}

		uiRoot.ChangeColor( string.Format("{0}/grp_element/dspr_job", basePath), GetCharacterPropertyColor(characterProperty));
		uiRoot.OnOffSet( string.Format("{0}/grp_element/dspr_job", basePath), true, false, false );
	}

	public void SetCharJobType( JobSubTypes charJobType, UIRootEx uiRoot, string basePath )
	{
		// The value 0 counts as no job type. Otherwise the sprite is "icon_" plus the lowercased
		// member name, so a member named Warrior would give "icon_warrior".
		if( 0 == (Int32)charJobType )
		{
			DebugFileLogger.LogError("charJobType == JobSubTypes.None");
			return;
		}

		uiRoot.SetSprite( string.Format( "{0}/grp_element/dspr_job", basePath ), string.Format( "icon_{0}", charJobType.ToString().ToLower() ), true );
		uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_job", basePath ), true, false, false );
	}

	public void SetCharJobType( string charJobType, UIRootEx uiRoot, string basePath )
	{
		if( true == string.IsNullOrEmpty( charJobType ) )
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(charJobType)");
			return;
		}

		// Unlike the enum overload, the text is not lowercased, so it must already match the
		// sprite name's case.
		uiRoot.SetSprite( string.Format( "{0}/grp_element/dspr_job", basePath ), string.Format( "icon_{0}", charJobType ), true );
		uiRoot.OnOffSet( string.Format( "{0}/grp_element/dspr_job", basePath ), true, false, false );
	}

	public void EquipSetting(EquipmentData equip, UIRootEx uiRoot, string basePath )
	{
		if (null == equip)
		{
			DebugFileLogger.LogError("null == equip");
			// A null item hides the whole node at the caller's path.
			uiRoot.OnOffSet( basePath, false, false, false );
			return;
		}

		// basePath is reassigned here, so every following path is relative to grp_item_card. Rank,
		// speciality and reinforce sit under grp_item_info, while the background and edge tints
		// sit directly on the card.
		basePath = string.Format("{0}/grp_item_card", basePath);
		SetEquipIcon(equip.prefabname, uiRoot, basePath);
		SetEquipRank(equip.rarity, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipSpeciality(equip.speciality, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipFrameSpeciality(equip.speciality, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipBackColorSetting(equip.rarity, uiRoot, basePath);
		SetEquipEdgeColorSetting(equip.rarity, uiRoot, basePath);
		SetEquipReinforce(equip.reinforce, uiRoot, string.Format("{0}/grp_item_info", basePath));
		// This label path is fixed and not built from basePath, so every card filled this way
		// writes into the same dialog reinforce count.
		uiRoot.SetLabel( "dlg_item_info/grp_result/grp_reinforce/lbl_reinforce_count", equip.reinforce.ToString() );
		// The card is turned on last, after all of its children have been set.
		uiRoot.OnOffSet( string.Format( "{0}", basePath), true, false, false );
	}

	public void EquipSetting(EQUIPMENT equip, UIRootEx uiRoot, string basePath )
	{
		if (null == equip)
		{
			DebugFileLogger.LogError("null == equip");
			uiRoot.OnOffSet( basePath, false, false, false );
			return;
		}

		basePath = string.Format("{0}/grp_item_card", basePath);
		SetEquipIcon(equip.prefabname, uiRoot, basePath);
		SetEquipRank(equip.rarity, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipSpeciality(equip.speciality, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipFrameSpeciality(equip.speciality, uiRoot, string.Format("{0}/grp_item_info", basePath));
		SetEquipBackColorSetting(equip.rarity, uiRoot, basePath);
		SetEquipEdgeColorSetting(equip.rarity, uiRoot, basePath);
		// This overload passes -1, which hides lbl_upgrade, and it never touches the dialog
		// reinforce count.
		SetEquipReinforce(-1, uiRoot, string.Format("{0}/grp_item_info", basePath));
		uiRoot.OnOffSet( string.Format( "{0}", basePath), true, false, false );
	}

	public void SetEquipName( string name, UIRootEx uiRoot, string basePath )
	{
		// An empty name leaves lbl_item_name unchanged.
		if( true == string.IsNullOrEmpty( name ) )
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(name)");
			return;
		}

		uiRoot.SetLabel( string.Format( "{0}/lbl_item_name", basePath ), name );
		uiRoot.OnOffSet( string.Format( "{0}/lbl_item_name", basePath ), true, false, false );
	}

	public void SetEquipIcon( string icon, UIRootEx uiRoot, string basePath )
	{
		// Unlike SetCharIcon, an empty icon hides icon_item so no stale picture remains.
		if( true == string.IsNullOrEmpty( icon ) )
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(icon)");
			uiRoot.OnOffSet(string.Format("{0}/icon_item", basePath), false, false, false);
			return;
		}

		// The sprite name is "icon_" plus the prefab name.
		uiRoot.SetSprite( string.Format( "{0}/icon_item", basePath), string.Format("icon_{0}", icon), true );
		uiRoot.OnOffSet( string.Format( "{0}/icon_item", basePath), true, false, false );
	}

	public void SetEquipRank( int rank, UIRootEx uiRoot, string basePath )
	{
		if( 0 >= rank )
		{
			DebugFileLogger.LogError("0 >= rank");
			return;
		}

		// If lbl_rank is absent, the method returns before touching dspr_rank as well, so cards
		// without a rank label get no rank badge.
		if(null == uiRoot.GetObject(string.Format("{0}/lbl_rank", basePath)))
		{
			return;
		}

		uiRoot.SetLabel( string.Format( "{0}/lbl_rank", basePath ), rank.ToString() );
		uiRoot.OnOffSet( string.Format( "{0}/lbl_rank", basePath ), true, false, false );

		// Uses the same rank-to-sprite mapping as SetCharRank, but without the card background. A
		// rank above 6 keeps the old sprite yet is still turned on at the end.
		switch (rank)
		{
			case 1 :
			case 2 :
				uiRoot.SetSprite(string.Format("{0}/dspr_rank", basePath), "ch_rank", true);
				break;
			case 3 :
				uiRoot.SetSprite(string.Format("{0}/dspr_rank", basePath), "ch_rank_3", true);
				break;
			case 4 :
				uiRoot.SetSprite(string.Format("{0}/dspr_rank", basePath), "ch_rank_4", true);
				break;
			case 5 :
				uiRoot.SetSprite(string.Format("{0}/dspr_rank", basePath), "ch_rank_5", true);
				break;
			case 6 :
				uiRoot.SetSprite(string.Format("{0}/dspr_rank", basePath), "ch_rank_6", true);
				break;
		}
		uiRoot.OnOffSet( string.Format("{0}/dspr_rank", basePath), true, false, false );
	}

	public void SetEquipSpeciality( SPECIALITY speciality, UIRootEx uiRoot, string basePath )
	{
		// A null or empty icon name from SpecialityIconSetting hides the speciality icon.
		string icon = SpecialityIconSetting((int)speciality);
		if( true == string.IsNullOrEmpty( icon ) )
		{
			uiRoot.OnOffSet(string.Format("{0}/dspr_speciality", basePath), false, false, false);
			return;
		}

		uiRoot.SetSprite(string.Format("{0}/dspr_speciality", basePath), icon, true);
		uiRoot.OnOffSet(string.Format("{0}/dspr_speciality", basePath), true, false, false);
	}

	public void SetEquipFrameSpeciality( SPECIALITY speciality, UIRootEx uiRoot, string basePath )
	{
		// Hidden first for the same reason as the character version, but for equipment the frame
		// appears only for S and A, not for SS and S.
		uiRoot.OnOffSet( string.Format( "{0}/dspr_speciality_frame_1", basePath ), false, false, false );
		uiRoot.OnOffSet( string.Format( "{0}/dspr_speciality_frame_2", basePath ), false, false, false );

		string icon = instance.SpecialityFrameIcon((int)speciality);
		if( true == string.IsNullOrEmpty( icon ) )
		{
			return;
		}
		
		switch( speciality )
		{
			case SPECIALITY.S :
			case SPECIALITY.A :
				uiRoot.SetSprite( string.Format( "{0}/dspr_speciality_frame_1", basePath ), string.Format( "{0}1", icon ), true );
				uiRoot.SetSprite( string.Format( "{0}/dspr_speciality_frame_2", basePath ), string.Format( "{0}2", icon ), true );

				uiRoot.OnOffSet( string.Format( "{0}/dspr_speciality_frame_1", basePath ), true, false, false );
				uiRoot.OnOffSet( string.Format( "{0}/dspr_speciality_frame_2", basePath ), true, false, false );

				break;
		}
	}

	public void SetEquipFrameSpecialityUseIconName(string speciality, UIRootEx uiRoot, string basePath)
	{
		// An empty name returns before any change, leaving both frame halves as they were.
		if(true == string.IsNullOrEmpty(speciality))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(speciality)");
			return;	
		}

		// Both halves are turned on before the name is checked. Any name other than the two
		// handled below turns them off again, so the net effect is hidden.
		uiRoot.OnOffSet(string.Format("{0}/dspr_speciality_frame_1", basePath),true, false, false);
		uiRoot.OnOffSet(string.Format("{0}/dspr_speciality_frame_2", basePath),true, false, false);

		if(speciality.Equals("rare_gold"))
		{
			uiRoot.SetSprite(string.Format("{0}/dspr_speciality_frame_1", basePath), "f_gold1", true);
			uiRoot.SetSprite(string.Format("{0}/dspr_speciality_frame_2", basePath), "f_gold2", true);
		}
		else if(speciality.Equals("rare_silver"))
		{
			uiRoot.SetSprite(string.Format("{0}/dspr_speciality_frame_1", basePath), "f_silver1", true);
			uiRoot.SetSprite(string.Format("{0}/dspr_speciality_frame_2", basePath), "f_silver2", true);
		}
		else
		{
			uiRoot.OnOffSet(string.Format("{0}/dspr_speciality_frame_1", basePath), false, false, false);
			uiRoot.OnOffSet(string.Format("{0}/dspr_speciality_frame_2", basePath), false, false, false);
		}
	}

	public void SetEquipBackColorSetting( int rarity, UIRootEx uiRoot, string basePath )
	{
		// Rarity 0 or below tints the background black and returns without changing visibility.
		if (0 >= rarity)
		{
			uiRoot.ChangeColor(string.Format("{0}/spr_item_bg", basePath), Color.black);
			return;
		}

		uiRoot.ChangeColor(string.Format("{0}/spr_item_bg", basePath), instance.GetColorRarity(rarity));
		uiRoot.OnOffSet(string.Format("{0}/spr_item_bg", basePath), true, false, false);
	}

	public void SetEquipEdgeColorSetting( int rarity, UIRootEx uiRoot, string basePath )
	{
		// Uses the same rule as the background: no visibility change for rarity 0 or below.
		if (0 >= rarity)
		{
			uiRoot.ChangeColor(string.Format("{0}/spr_item_frame", basePath), Color.black);
			return;
		}

		uiRoot.ChangeColor(string.Format("{0}/spr_item_frame", basePath), instance.GetEdgeColorRarity(rarity));
		uiRoot.OnOffSet(string.Format("{0}/spr_item_frame", basePath), true, false, false);
	}

	public void SetEquipSetItem( int equipId, UIRootEx uiRoot, string basePath )
	{
		// Cards without a name label are skipped completely, including the set label.
		if(null == uiRoot.GetObject(string.Format("{0}/lbl_item_name", basePath)))
		{
			return;
		}

		SetItemState setItemState = ItemMgr.instance.GetSetItemState(equipId);

		// An item that belongs to no set still gets a name color from GetSetItemColor(null), and
		// its set label is hidden.
		if (setItemState == null)
		{
			uiRoot.ChangeColor( string.Format("{0}/lbl_item_name", basePath), ItemMgr.instance.GetSetItemColor(null) );
			uiRoot.OnOffSet( string.Format("{0}/lbl_item_set", basePath), false, false, false );
			return;
		}

		uiRoot.ChangeColor( string.Format("{0}/lbl_item_name", basePath), ItemMgr.instance.GetSetItemColor(setItemState) );
		uiRoot.SetLabel(string.Format("{0}/lbl_item_set", basePath), setItemState.setItemLocale);
		uiRoot.OnOffSet(string.Format("{0}/lbl_item_set", basePath), true, false, false);
		// The set label is colored with the same set color as the item name.
		uiRoot.ChangeColor(string.Format("{0}/lbl_item_set", basePath), ItemMgr.instance.GetSetItemColor(setItemState));
	}

	public void SetEquipReinforce(int reinforce, UIRootEx uiRoot, string basePath)
	{
		// Hidden first, so a negative value leaves it hidden and 0 is shown as "0".
		uiRoot.OnOffSet(string.Format("{0}/lbl_upgrade", basePath), false, false, false);

		if (0 > reinforce)
		{
			return;
		}

		uiRoot.SetLabel(string.Format("{0}/lbl_upgrade", basePath), reinforce.ToString());
		uiRoot.OnOffSet(string.Format("{0}/lbl_upgrade", basePath), true, false, false);
	}

	public Color GetColorRarity(int rarity)
	{
		if( 0 >= rarity )
		{
			return Color.black;
		}

		Color color;
		color = new Color();
		// Components are written on a 0 to 255 scale and divided by 255 at the return, so alpha
		// ends at 1.
		color.a = 255f;						//	不透明度を100に固定する

		// A rarity above 6 matches no case: r, g and b stay 0, and the result is opaque black.
		switch (rarity)
		{
			case 1 :	//	R
			case 2 :	//	R+
				color.r = color.g = color.b = 255f;
				break;
			case 3 :	//	SR
				color.r = 255f;
				color.g = 255f;
				color.b = 205f;
				break;
			case 4 :	//	SR+
				color.r = 205f;
				color.g = 220f;
				color.b = 255f;
				break;
			case 5 :	//	SSR
				color.r = 240f;
				color.g = 205f;
				color.b = 255f;
				break;
			case 6 :	//	SSR+
				color.r = 255f;
				color.g = 245f;
				color.b = 170f;
				break;
		}
		// Division maps to Unity's 0 to 1 range. For SR (3), (255,255,205,255) becomes (1, 1,
		// about 0.804, 1).
		return color / 255.0f;
	}

	public Color GetEdgeColorRarity(int rarity)
	{
		if( 0 >= rarity )
		{
			return Color.black;
		}

		// Follows the same 0 to 255 then divide-by-255 scheme as GetColorRarity, with stronger
		// edge hues.
		Color color = new Color();
		color.a = 255f;						//	不透明度を100に固定する

		switch (rarity)
		{
			case 1 :	//	R
			case 2 :	//	R+
				color.r = color.g = color.b = 255f;
				break;
			case 3 :	//	SR
				color.r = 0;
				color.g = 215f;
				color.b = 0;
				break;
			case 4 :	//	SR+
				color.r = 0;
				color.g = 85f;
				color.b = 255f;
				break;
			case 5 :	//	SSR
				color.r = 165f;
				color.g = 0;
				color.b = 255f;
				break;
			case 6 :	//	SSR+
				color.r = 255f;
				color.g = 195f;
				color.b = 0;
				break;
		}

		// For SR+ (4), (0,85,255,255) becomes (0, about 0.333, 1, 1).
		return color / 255.0f;
	}

	public void SetIconRarityRank( int rank, UIRootEx uiRoot, string basePath )
	{
		// There is no range check. The format "ch_rank" has no placeholder, so ranks 1 and 2 both
		// give "ch_rank"; rank 4 gives "ch_rank_4", and rank 0 gives "ch_rank_0".
		if( rank == 1 || rank == 2 )
		{
			uiRoot.SetSprite(basePath + "/dspr_rank_bg", string.Format("ch_rank", rank.ToString() ), true);
		}
		else
		{
			uiRoot.SetSprite(basePath + "/dspr_rank_bg", string.Format("ch_rank_{0}", rank.ToString() ), true);
		}
		uiRoot.SetLabel(basePath + "/lbl_rank_count", rank.ToString());
	}

	public void SetRarityStar(int rarity, UIRootEx uiRoot, string basePath)
	{
		// All six star groups are hidden first, so only the one for this rarity shows; rarity 3
		// turns on grp_rank3.
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank1", basePath), false, false, false);
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank2", basePath), false, false, false);
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank3", basePath), false, false, false);
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank4", basePath), false, false, false);
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank5", basePath), false, false, false);
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank6", basePath), false, false, false);

		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star", basePath, rarity.ToString()), true, false, false);
		// A rarity outside 1 to 6 turns on a child that the hiding above never reaches.
		uiRoot.OnOffSet(string.Format("{0}/grp_rank_star/grp_rank{1}", basePath, rarity.ToString()), true, false, false);
	}

	public string GetSpecialityFrame(string speciality)
	{
		if (true == string.IsNullOrEmpty(speciality))
		{
			// The result is null for empty input, the base name for the two known names, and an
			// empty string for anything else; string.IsNullOrEmpty treats the last two cases
			// alike.
			return null;
		}

		if (true == speciality.Equals("rare_gold"))
		{
			return "f_gold";
		}
		else if (true == speciality.Equals("rare_silver"))
		{
			return "f_silver";
		}
			else
			{
				return string.Empty;
			}
	}

	public void Set_Vip_Icon(UIRootEx rootex, string path, bool view  = true)
	{
		// The grade comes from the shared vipMgr, not from a parameter, so it always reflects the
		// current player.
		int viplevel = instance.vipMgr.GetVIPGrade();
		// All badges are hidden only when the grade is 0 and view is false. A grade of 0 with view
		// true falls into the next branch and shows grp_vip1_8 with "text_gold_0".
		if(viplevel == 0 && view == false)
		{
			rootex.OnOffSet(string.Format("{0}/grp_vip1_8", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip9", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip10", path), false, false, false);
		}
		else if(viplevel <= 8)
		{
			// Grades up to 8, including any negative grade, share one badge whose digit sprite is
			// "text_gold_" plus the grade.
			rootex.OnOffSet(string.Format("{0}/grp_vip1_8", path), true, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip9", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip10", path), false, false, false);
			rootex.SetSprite(string.Format("{0}/grp_vip1_8/spr_vip_count", path), string.Format("text_gold_{0}", viplevel), true);
		}
		else if(viplevel == 9)
		{
			rootex.OnOffSet(string.Format("{0}/grp_vip1_8", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip9", path), true, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip10", path), false, false, false);
			rootex.SetSprite(string.Format("{0}/grp_vip9/spr_vip_count", path), string.Format("text_gold_{0}", viplevel), true);
		}
		else
		{
			// Grades 10 and above show fixed "1" and "0" digit sprites, so a grade above 10 is
			// displayed as 10.
			rootex.OnOffSet(string.Format("{0}/grp_vip1_8", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip9", path), false, false, false);
			rootex.OnOffSet(string.Format("{0}/grp_vip10", path), true, false, false);
			rootex.SetSprite(string.Format("{0}/grp_vip10/spr_vip_count2", path), "text_gold_1", true);
			rootex.SetSprite(string.Format("{0}/grp_vip10/spr_vip_count", path), "text_gold_0", true);
		}
	}

}
