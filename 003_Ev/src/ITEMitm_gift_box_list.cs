/*
 * Renders one row of a gift-box list and lets the player claim that gift. A caller assigns the
 * public giftInfo and then calls SetGiftBoxGUI. That method fills labels, sprites and show/hide
 * groups addressed by UI paths with giftInfo.giftboxuid inserted after "$", so each row reaches
 * only its own widgets. Pressing the row's button stores the gift uid on GameMain and runs
 * ReceiveGift. ReceiveGift looks up the gift's money type, checks the matching capacity (potions,
 * wallet, equipment, characters, elements), and then either starts network loading and sends
 * QgiftTake or asks the current GUIgiftbox to show a "full" dialog. The private icon and name
 * helpers each check that the type string fits their kind, and return the generic money entry when
 * giftInfo.id is 0 or less.
 */
using UnityEngine;
using System.Linq;
using lego;


/// <summary>
/// One gift-box row; it derives from UIRootEx for the path-based SetLabel, SetSprite, OnOffSet and
/// GetObject helpers.
/// </summary>
public class ITEMitm_gift_box_list : UIRootEx
{
	/// <summary>
	/// Must be set before SetGiftBoxGUI or the button handler runs. The code uses giftboxuid for
	/// widget paths and the request, atype for the gift kind or money id, id for the specific
	/// character, equipment or element, and aqty for the amount.
	/// </summary>
	public GiftInfo giftInfo;

	public ITEMitm_gift_box_list()
	{
	}

	/// <summary>
	/// Does nothing when giftInfo is null, so a row without data keeps whatever it showed before.
	/// </summary>
	public void SetGiftBoxGUI()
	{
		if(giftInfo == null)
		{
			return;
		}

		// 상대 파티 등급
		OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_rank",
		                        giftInfo.giftboxuid ), false, false, false );

		// 상대방 닉네임
		SetLabel( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/lbl_id",
		                        giftInfo.giftboxuid ),  giftInfo.wnickname);

		// 보낸 메시지
		SetLabel( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/grp_message/lbl_message",
		                        giftInfo.giftboxuid ),  GetGitfTitleName(giftInfo.title));

		// 보낸 아이템
		SetLabel( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/grp_reward/lbl_quest_reward_name",
		                        giftInfo.giftboxuid ), GetGitfTypeName());

		// 재화 아이콘
		SetIcon();

		// 상대방 아이콘
		SetSprite( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/grp_face/icon_ch",
		                         giftInfo.giftboxuid ), GetGitfUserIcon(giftInfo.wuseruid), true );

		// Show  칭호
		if( giftInfo.atype == (int)GIFT_TYPE.GIFT_TYPE_CHARACTER || giftInfo.atype == (int)GIFT_TYPE.GIFT_TYPE_EQUIPMENT )
		{
			// The rank group is hidden first and turned back on here, so it stays off for every
			// gift type except character and equipment.
			OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_rank",
			                        giftInfo.giftboxuid ), true, false, false );

			// Character gifts read rarity from character_master and equipment gifts from the
			// equipment table, in each case from the first row whose id equals giftInfo.id.
			int rarity = 0;
			if( giftInfo.atype == (int)GIFT_TYPE.GIFT_TYPE_CHARACTER )
			{
				rarity = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id ).rarity;
			} else {
				rarity = GameMain.instance.gameData.equipment.FirstOrDefault( x => x.equipment_id == giftInfo.id ).rarity;
			}
			// The rarity and the rank group's path are passed on so GameMain can draw the rank
			// icons inside this row.
			GameMain.instance.SetIconRarityRank( rarity, this, string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_rank",
			                                                                 giftInfo.giftboxuid ) );
		}
	}


	/// <summary>
	/// Chooses between two layouts: scroll gifts use grp_scroll_ch and all other types use
	/// grp_gift. Whichever branch runs shows one group and hides the other.
	/// </summary>
	private void SetIcon()
	{
		GIFT_TYPE type = (GIFT_TYPE)giftInfo.atype;
		// Writes the row's uid to the debug log as a warning each time the icon is set.
		DebugFileLogger.LogWarning( giftInfo.giftboxuid.ToString() );
		if(GIFT_TYPE.GIFT_TYPE_SCROLL == type || GIFT_TYPE.SCROLL_ELEMENT == type)
		{
			int rarity = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id ).rarity;

			// On a non-positive rarity the method returns before either group is toggled, so the
			// row's previous icon state stays as it was.
			if( rarity <= 0 )
			{
				DebugFileLogger.LogError( "rarity <= 0" );
				return;
			}

			// Rarities below 3 use the bare background name. For example, rarity 2 gives
			// "icon_scroll_ch" and rarity 4 gives "icon_scroll_ch_4".
			string strFaceBg = string.Format("icon_scroll_ch{0}", rarity >= 3 ? string.Format("_{0}", rarity.ToString() ) : string.Empty);
			SetSprite( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_scroll_ch/spr_bg_scroll",
			                         giftInfo.giftboxuid ) , strFaceBg, true );

			OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_scroll_ch",
			                        giftInfo.giftboxuid ),  true, false, false );

			OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_gift",
			                        giftInfo.giftboxuid ),  false, false, false );

			// The face sprite inside the scroll group comes from GameMain.GetIconName for this
			// gift.
			SetSprite( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_scroll_ch/icon_ch",
			                         giftInfo.giftboxuid ) , GameMain.instance.GetIconName( giftInfo ), true );
		}
		else
		{
			// The non-scroll branch first needs the icon_gift object and its UITexture. If either
			// is missing it only logs and returns, leaving both groups unchanged.
			GameObject iconObject = GetObject( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_gift/icon_gift",
			                                                 giftInfo.giftboxuid ) );

			if( null == iconObject)
			{
				DebugFileLogger.Log( "icon_gift not fount... itm_gift_box_list number : " + giftInfo.giftboxuid.ToString() );
				return;
			}

			UITexture glTexturIcon = iconObject.GetComponent<UITexture>();

			if( null == glTexturIcon)
			{
				DebugFileLogger.Log( "not found UITexture" );
				return;
			}
			// The material is cleared before the group is shown and the sprite name is assigned.
			glTexturIcon.material = null;

			OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_scroll_ch",
			                        giftInfo.giftboxuid ), false, false, false );

			OnOffSet( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_gift",
			                        giftInfo.giftboxuid ), true, false, false );

			SetSprite( string.Format( "giftbox/AnchorCenter/pnl_Center/grp_box/grp_gift_list/grp_gift_box_grid/itm_gift_box_list${0}/btn_gift/grp_gift/icon_gift",
			                         giftInfo.giftboxuid ) , GameMain.instance.GetIconName( giftInfo ), true );
		}
	}

	/// <summary>
	/// Element gifts get their name through GetElementLable and then a locale lookup. Every other
	/// type takes GameMain.GetLabelName directly.
	/// </summary>
	private string GetGitfTypeName()
	{
		string strName = string.Empty;

		if( (int)GIFT_TYPE.GIFT_TYPE_ELEMENT == giftInfo.atype )
		{
			strName = GameMain.instance.getLocaleToId( GameMain.instance.GetElementLable(giftInfo) );
		}
		else
		{
			strName = GameMain.instance.GetLabelName( giftInfo );
		}

		// The quantity is appended only when aqty is above 1. For example, name "A" with aqty 5
		// becomes "Ax5", while aqty 0 or 1 leaves "A".
		strName = giftInfo.aqty <= 1 ? strName : string.Format( "{0}x{1}", strName, giftInfo.aqty );
		return strName;
	}

	/// <summary>
	/// Receives the sender's wuseruid from SetGiftBoxGUI and returns a face sprite name, or an
	/// empty string after logging an error.
	/// </summary>
	private string GetGitfUserIcon( ulong giftType)
	{
		if( giftType < 0)
		{
			DebugFileLogger.LogError( "giftType < 0" );
			return string.Empty;
		}

		if( null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		string name = string.Empty;
		// Uid 0 maps to the operator face. Any other uid uses the sender's party leader character,
		// named as "face_" plus its prefabname.
		if(giftType == 0)
		{
			name = DefaultImageIcon.face_operator.ToString();
		}
		else
		{
			CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.wpartyleader );

			// If no master entry matches wpartyleader, an empty name is returned, so the sprite is
			// set to an empty string.
			if( null == character )
			{
				DebugFileLogger.LogError( "null == character" );
				return string.Empty;
			}

			name = string.Format( "face_{0}", character.prefabname);
		}

		if(string.IsNullOrEmpty( name ))
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(name)" );
		}

		return name;
	}

	/// <summary>
	/// The title is comma-separated. The first part is either literal text or a numeric locale id,
	/// and later parts are arguments for placeholders in that locale string.
	/// </summary>
	private string GetGitfTitleName(string giftTitle)
	{
		if( string.IsNullOrEmpty( giftTitle) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(giftTitle)" );
		}

		string[] splits = giftTitle.Split( new string[]{","}, System.StringSplitOptions.None );
		string locale = string.Empty;
		// localeID stays 0 for a non-numeric title, so the switch below falls to default and the
		// literal text is returned as is.
		int localeID = 0;
		// 1개짜리로 들어온것은 로케일 아이디가 아님.
		if(splits.Length == 1 && int.TryParse( splits[0], out localeID) == false)
		{
			locale = giftTitle;
		}

		// A numeric first part is replaced by its localized string, which may hold a {0}
		// placeholder that the switch fills.
		if(string.IsNullOrEmpty(splits[0]) == false && int.TryParse( splits[0], out localeID ))
		{
			locale = GameMain.instance.GetLocaleString(localeID);
		}

		// Only the listed ids take an argument, and all of them read it from splits[1]. Any other
		// id returns the localized string unformatted.
		switch(localeID)
		{
		case 7140043:
		case 7140044:
			// For these ids the second part is inserted verbatim. For example, "7140043,abc"
			// formats "abc" into that locale string.
			locale = string.Format( locale, splits[1] );
			break;
		case 7140003:
			// For this id splits[1] is a character id, and the placeholder receives that
			// character's localized name.
			int charId = 0;
			if(int.TryParse(splits[1], out charId) == false)
			{
				DebugFileLogger.LogError( "false == int.TryParse(splits[1])" );
				return string.Empty;
			}
			CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == charId );
			if(null == character)
			{
				DebugFileLogger.LogError( "null == character");
				return string.Empty;
			}
			string charName = character.character_name_locale;
			// The first character of the name locale field is dropped before parsing, so a value
			// such as "@123" becomes locale id 123. int.Parse throws if the remainder is not
			// numeric.
			charName = charName.Substring( 1 );
			charName = GameMain.instance.GetLocaleString( int.Parse( charName ) );

			locale = string.Format( locale, charName );
			break;
		case 7140041:
			// The second part must parse as an int. Otherwise the whole title becomes an empty
			// string rather than the unformatted text.
			int roundId = 0;
			if(int.TryParse(splits[1], out roundId) == false)
			{
				DebugFileLogger.LogError( "int.TryParse(splits[1], out roundId) == false" );
				return string.Empty;
			}
			locale = string.Format( locale, roundId.ToString() );
			break;
		case 7560013:
			locale = string.Format( locale, splits[1] );
			break;
		default:
			break;
		}

		return locale;
	}

	/// <summary>
	/// Entry point for claiming the gift. Each path either sends the take request or shows a
	/// dialog, and none of them does both.
	/// </summary>
	private void ReceiveGift()
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return;
		}

		// Booth purchases skip every capacity check and go straight to the request.
		if(giftInfo.atype == (int)GIFT_TYPE.BOOTH_PURCHASE)
		{
			GameStateMgr.instance.OnStartNetworkLoading();
			SendQgiftTake();
			return;
		}

		// Finds the money_info row whose money_id equals atype and takes its money_type string.
		// The type is then matched by substring in a fixed order, so the first matching branch
		// wins. A type that matches no branch does nothing.
		string type = GameMain.instance.gameData.money_info.Where( x => x.money_id == giftInfo.atype).Select(x => x.money_type).FirstOrDefault();

		if(string.IsNullOrEmpty( type ))
		{
			DebugFileLogger.LogError( "true == string.IsNullOrEmpty(type)" );
			return;
		}

		if( type.Contains("posion") )
		{
			// Potion types are tested first, so a type containing "posion" never reaches the
			// wallet or item checks.
			if(NotFullExpPotion())
			{
				GameStateMgr.instance.OnStartNetworkLoading();
				SendQgiftTake();
			}
			else
			{
				ShowFullExpPotionDlg(type);
			}
		}
		else if(type.Contains("luna") || type.Contains("silver") || type.Contains("fp") || type.Contains("ink") || type.Contains("famepoint") || type.Contains("element") )
		{
			// Wallet-like types each go through NotFullMyWallet's per-currency caps.
			if(NotFullMyWallet( type ))
			{
				GameStateMgr.instance.OnStartNetworkLoading();
				SendQgiftTake();
			}
			else
			{
				ShowFullWalletDlg( type );
			}
		} else if(type.Contains( "equipment" ))
		{
			if(NotFullMyEquipCount())
			{
				GameStateMgr.instance.OnStartNetworkLoading();
				SendQgiftTake();
			}
			else
			{
				ShowFullAndMoveDlg( type );
			}
		} else if(type.Contains( "mix" ))
		{
			// Mixed gifts need room for a character and for an equipment item. If either is full,
			// the move dialog chooses its message from whichever limit blocked.
			if(NotFullMyCharacter() && NotFullMyEquipCount() )
			{
				GameStateMgr.instance.OnStartNetworkLoading();
				SendQgiftTake();
			}
			else
			{
				ShowFullAndMoveDlg( type );
			}
		} else if(type.Contains( "scroll" ))
		{
			// Scroll gifts are sent with no capacity check.
			GameStateMgr.instance.OnStartNetworkLoading();
			SendQgiftTake();
		} else if(type.Contains("character"))
		{
			if(NotFullMyCharacter())
			{
				GameStateMgr.instance.OnStartNetworkLoading();
				SendQgiftTake();
			}
			else
			{
				ShowFullAndMoveDlg(type);
			}
		}
	}

	private void SendQgiftTake()
	{
		// This row's GameObject is stored on GameMain before the request is sent. The request
		// carries only the gift uid and passes a null callback.
		GameMain.instance.selectGiftObject = gameObject;
		Client.Send( new QgiftTake() {
			giftboxuid = giftInfo.giftboxuid
		}, null );
	}

	private bool NotFullExpPotion()
	{
		// The potion total after claiming may be at most 999. For example, 995 held plus 5 gives
		// 1000, which fails.
		if(GameMain.instance.PotionCount + giftInfo.aqty > 999)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// This checks whether the incoming amount plus the current balance stays within each
	/// currency's cap. Element uses the element cap. Types with no cap listed here always pass.
	/// </summary>
	private bool NotFullMyWallet( string giftType )
	{
		if( string.IsNullOrEmpty(giftType) )
		{
			DebugFileLogger.LogError( "true == string.IsNullOrEmpty(giftType)" );
		}

		// A missing wallet counts as full, so ReceiveGift shows the full-wallet dialog instead of
		// sending.
		Wallet wallet = GameMain.instance.clientInfo.wallet;
		if ( null == wallet )
		{
			DebugFileLogger.LogError( "null == wallet" );
			return false;
		}

		if(giftType.Contains( "fp" ) )
		{
			// The cap is inclusive. For example, 990 fp plus 10 gives 1000 and passes, while plus
			// 11 fails.
			if(giftInfo.aqty + (int)wallet.fp > 1000)
				return false;
		}
		else if(giftType.Contains( "ink" ))
		{
			// Ink is measured by wallet.ink.inklastvalue against 999.
			if(giftInfo.aqty + wallet.ink.inklastvalue > 999)
				return false;
		}
		else if(giftType.Contains( "luna" ))
		{
			if(giftInfo.aqty + (int)wallet.luna > 99999)
				return false;
		}
		else if(giftType.Contains( "silver" ))
		{
			if(giftInfo.aqty + (int)wallet.silver > 9999999)
				return false;
		}
		else if(giftType.Contains( "famepoint" ))
		{
			if(giftInfo.aqty + (int)wallet.famePoint > 9999999)
				return false;
		}
		else if(giftType.Contains( "element" ))
		{
			// Element gifts are measured against the summed count of all owned elements instead of
			// a wallet field.
			if(NotFullMyElement() == false)
				return false;
		}
		return true;
	}

	private bool NotFullMyEquipCount()
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return false;
		}

		// Checks only that one free slot exists, not room for aqty items. For example, with
		// maxequipment 100, owning 100 fails and owning 99 passes.
		if(GameMain.instance.m_EquipmentDatas.Count() >= GameMain.instance.clientInfo.maxequipment )
		{
			return false;
		}

		return true;
	}

	private bool NotFullMyCharacter()
	{
		// Same slot rule for characters. Reaching maxcharacter counts as full regardless of aqty.
		if( GameMain.instance.clientInfo.maxcharacter <= GameMain.instance.m_UnitDatas.Count() )
		{
			return false;
		}

		return true;
	}

	private bool NotFullMyElement()
	{
		if( null == GameMain.instance)
		{
			DebugFileLogger.LogError( "null == GameMain.instance" );
			return false;
		}

		if( null == GameMain.instance.clientInfo)
		{
			DebugFileLogger.LogError( "null == GameMain.instance.clientInfo" );
			return false;
		}

		int myTotalElement = 0;
		// Totals the count of every element entry the player holds.
		GameMain.instance.m_ElementDatas.Each( x => myTotalElement += x.count );

		// Passes when the new total is within the limit inclusive. For example, 95 held plus 5
		// with maxelement 100 passes, and plus 6 fails.
		if(myTotalElement + giftInfo.aqty <= GameMain.instance.clientInfo.maxelement)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns a face sprite for a character gift. When giftInfo.id is 0 or less it returns the
	/// generic money_icon, and when no master entry matches it returns an empty string.
	/// </summary>
	private string GetCharacterIcon( MONEY_INFO moneyInfo )
	{
		if(null == moneyInfo)
		{
			DebugFileLogger.LogError( "null == moneyInfo" );
			return string.Empty;
		}

		string type = moneyInfo.money_type;
		if(type.Contains( "character" ) == false)
		{
			DebugFileLogger.LogError( "false == type.Contains(\"character\")" );
			return string.Empty;
		}

		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if( giftInfo.id <= 0)
		{
			return moneyInfo.money_icon;
		}

		CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id );
		if( null == character)
		{
			DebugFileLogger.LogError( "null == character" );
			return string.Empty;
		}

		return string.Format("face_{0}", character.prefabname);
	}
	/// <summary>
	/// Same scheme as the character icon, but it looks the item up through m_safe_equipment and
	/// prefixes "icon_".
	/// </summary>
	private string GetEquipmentIcon( MONEY_INFO moneyInfo )
	{
		if(null == moneyInfo)
		{
			DebugFileLogger.LogError( "null == moneyInfo" );
			return string.Empty;
		}

		string type = moneyInfo.money_type;
		if(type.Contains( "equipment" ) == false)
		{
			DebugFileLogger.LogError( "false == type.Contains(\"equipment\")" );
			return string.Empty;
		}

		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if( giftInfo.id <= 0)
		{
			return moneyInfo.money_icon;
		}

		EQUIPMENT equip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == giftInfo.id ).FirstOrDefault();
		if( null == equip)
		{
			DebugFileLogger.LogError( "null == equipment" );
			return string.Empty;
		}
		
		return string.Format("icon_{0}", equip.prefabname);
	}
	/// <summary>
	/// Returns the matching element's icon name, or an empty string when the type lacks "element"
	/// or no element has giftInfo.id.
	/// </summary>
	private string GetElementIcon( string type )
	{
		if(type.Contains( "element" ) == false)
		{
			DebugFileLogger.LogError( "false == type.Contains(\"element\")" );
			return string.Empty;
		}

		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		ELEMENT element = GameMain.instance.gameData.element.FirstOrDefault( x => x.element_id == giftInfo.id );

		if( null == element)
		{
			DebugFileLogger.LogError( "null == element" );
			return string.Empty;
		}

		return element.element_icon_name;
	}

	private string GetScrollBackIcon()
	{
		if(null == giftInfo )
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id );
		if(null == charInfo)
		{
			DebugFileLogger.LogError( "null == charInfo" );
			return string.Empty;
		}
		// This always appends the rarity. For example, rarity 2 gives "icon_scroll_ch_2" here,
		// while SetIcon's own background omits the suffix below 3.
		return string.Format("icon_scroll_ch_{0}", charInfo.rarity.ToString() );
	}
	/// <summary>
	/// A non-scroll type returns an empty string without logging.
	/// </summary>
	private string GetScrollIcon(string type)
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if( type.Contains( "scroll" ) == false )
		{
			return string.Empty;
		}

		CHARACTER_MASTER charInfo = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id );
		if(null == charInfo)
		{
			DebugFileLogger.LogError( "null == charInfo" );
			return string.Empty;
		}
		return string.Format("face_{0}", charInfo.prefabname);
	}

	/// <summary>
	/// Each link from GameStateMgr's current state to its GUIgiftbox root is checked, and a missing
	/// link logs and returns without a dialog.
	/// </summary>
	private void ShowFullExpPotionDlg(string type)
	{
		if( type.Contains("posion") == false)
		{
			DebugFileLogger.LogError( "false == type.Contains(posion)" );
			return;
		}

		if( null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftType" );
			return;
		}

		if( null == GameStateMgr.instance )
		{
			DebugFileLogger.LogError( "null == GameStateMgr.instance" );
			return;
		}

		GiftBoxState giftState = GameStateMgr.instance.currentGameState as GiftBoxState;

		if(null == giftState)
		{
			DebugFileLogger.LogError( "null == giftState" );
			return;
		}

		var guiGift = giftState.uiRoot as GUIgiftbox;

		if(null == guiGift)
		{
			DebugFileLogger.LogError( "null == guiGift" );
			return;
		}

		// After the "posion" check above, a dialog opens only if the type also contains
		// "equipment".
		if(type.Contains( "equipment" ))
		{
			guiGift.ShowFullAndMoveDlg(7090013);
		}
	}

	private void ShowFullWalletDlg(string type)
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftType" );
			return;
		}

		// Maps the type to a dialog locale id in the same substring order as NotFullMyWallet, so a
		// given type gets the message for the cap it failed.
		int localeNum = 0;

		if( type.Contains( "fp" ) )
		{
			localeNum = 7090004;
		}
		else if(type.Contains( "ink" ))
		{
			localeNum = 7090005;
		}
		else if(type.Contains( "luna" ))
		{
			localeNum = 7090009;
		}
		else if(type.Contains( "silver" ))
		{
			localeNum = 7090006;
		}
		else if(type.Contains( "famepoint" ))
		{
			localeNum = 7090050;
		}
		else if(type.Contains( "element" ))
		{
			localeNum = 7090014;
		}

		// A type matching none of the currencies leaves 0 and ends with only an error log.
		if(localeNum == 0)
		{
			DebugFileLogger.LogError( "0 = localeNum" );
			return;
		}

		if( null == GameStateMgr.instance )
		{
			DebugFileLogger.LogError( "null == GameStateMgr.instance" );
			return;
		}

		GiftBoxState giftState = GameStateMgr.instance.currentGameState as GiftBoxState;
		
		if(null == giftState)
		{
			DebugFileLogger.LogError( "null == giftState" );
			return;
		}
		
		var guiGift = giftState.uiRoot as GUIgiftbox;
		
		if(null == guiGift)
		{
			DebugFileLogger.LogError( "null == guiGift" );
			return;
		}

		// Types containing "equipment" get the move dialog. All others get the wallet dialog with
		// the same id.
		if(type.Contains( "equipment" ))
		{
			guiGift.ShowFullAndMoveDlg(localeNum);
		}
		else
		{
			guiGift.ShowFullWalletDlg(localeNum);
		}
	}

	private void ShowFullAndMoveDlg(string type)
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftType" );
			return;
		}

		int localeNum = 0;

		if(string.IsNullOrEmpty( type ))
		{
			DebugFileLogger.LogError( "true == string.IsNullOrEmpty(type)" );
			return;
		}
		
		// Equipment gets one message and characters get another. Mixed gifts re-check the
		// character limit to decide which message explains the refusal.
		if( type.Contains( "equipment" ) )
		{
			localeNum = 7090008;
		}
		else if(type.Contains( "mix" ))
		{
			if(NotFullMyCharacter () == false)
			{
				localeNum = 7090007;
			}
			else
			{
				localeNum = 7090008;
			}
		}
		else
		{
			localeNum = 7090007;
		}

		if(localeNum == 0)
		{
			DebugFileLogger.LogError( "0 = localeNum" );
			return;
		}
		
		if( null == GameStateMgr.instance )
		{
			DebugFileLogger.LogError( "null == GameStateMgr.instance" );
			return;
		}
		
		GiftBoxState giftState = GameStateMgr.instance.currentGameState as GiftBoxState;
		
		if(null == giftState)
		{
			DebugFileLogger.LogError( "null == giftState" );
			return;
		}
		
		var guiGift = giftState.uiRoot as GUIgiftbox;
		
		if(null == guiGift)
		{
			DebugFileLogger.LogError( "null == guiGift" );
			return;
		}

		guiGift.ShowFullAndMoveDlg(localeNum);
	}

	/// <summary>
	/// Stores the gift uid on GameMain.currentGiftId before ReceiveGift decides whether to send the
	/// request.
	/// </summary>
	public void OnButton_btn_gift( GameObject btnobject)
	{
		GameMain.instance.currentGiftId = giftInfo.giftboxuid;
		ReceiveGift();
	}

	/// <summary>
	/// Returns the character's name locale key, or money_locale when giftInfo.id is 0 or less.
	/// </summary>
	private string GetCharacterName( MONEY_INFO moneyInfo )
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if(null == moneyInfo)
		{
			DebugFileLogger.LogError( "null == moneyInfo" );
			return string.Empty;
		}

		if( moneyInfo.money_type.Contains("character") == false )
		{
			DebugFileLogger.LogError( "false == moneyInfo.money_type.Contains(\"character\")" );
			return string.Empty;
		}

		if( giftInfo.id <= 0)
		{
			return moneyInfo.money_locale;
		}

		CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault( x => x.character_id == giftInfo.id );
		if( null == character)
		{
			DebugFileLogger.LogError( "null == character" );
			return string.Empty;
		}
		
		return character.character_name_locale;
	}

	/// <summary>
	/// Mirrors GetCharacterName for equipment, returning money_locale for non-positive ids and
	/// equipment_locale otherwise.
	/// </summary>
	private string GetEquipmentName( MONEY_INFO moneyInfo )
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if(null == moneyInfo)
		{
			DebugFileLogger.LogError( "null == moneyInfo" );
			return string.Empty;
		}
		
		if( moneyInfo.money_type.Contains("equipment") == false )
		{
			DebugFileLogger.LogError( "false == moneyInfo.money_type.Contains(\"equipment\")" );
			return string.Empty;
		}

		if( giftInfo.id <= 0)
		{
			return moneyInfo.money_locale;
		}

		EQUIPMENT equip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == giftInfo.id ).FirstOrDefault();
		if( null == equip)
		{
			DebugFileLogger.LogError( "null == equipment" );
			return string.Empty;
		}
		
		return equip.equipment_locale;
	}

	/// <summary>
	/// Returns the locale key of the element whose id equals giftInfo.id, or an empty string after
	/// logging.
	/// </summary>
	private string GetElementName(string type)
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}
		
		if(type.Contains( "element" ) == false)
		{
			DebugFileLogger.LogError( "false == type.Contains(\"element\")" );
			return string.Empty;
		}

		ELEMENT element = GameMain.instance.gameData.element.FirstOrDefault( x => x.element_id == giftInfo.id );

		if( null == element)
		{
			DebugFileLogger.LogError( "null == element" );
			return string.Empty;
		}

		return element.element_locale;
	}

	private string GetScrollName(string type)
	{
		if(null == giftInfo)
		{
			DebugFileLogger.LogError( "null == giftInfo" );
			return string.Empty;
		}

		if( type.Contains( "scroll" ) == false )
		{
			DebugFileLogger.LogError( "false == type.Contains(\"character\")" );
			return string.Empty;
		}

		string locale = GameMain.instance.GetLocaleString( 7520009 );//"{0} {1}" 스크롤
		
		var charInfo = GameMain.instance.GetCharacterInfo( giftInfo.id );

		if(null == charInfo)
		{
			DebugFileLogger.LogError( "null == charInfo" );
			return string.Empty;
		}

		// Removes every "@" before parsing the locale id. For example, "@123" becomes 123, and
		// anything non-numeric yields an empty string.
		string nick = charInfo.character_name_locale.Replace( "@", string.Empty );
		int localeID = 0;
		if(int.TryParse( nick, out localeID) == false )
		{
			DebugFileLogger.LogError("failed int try parse");
			return string.Empty;
		}
		nick = GameMain.instance.GetLocaleString(localeID);
		// The pattern receives the localized character name as {0} and the quantity as {1}.
		return string.Format(locale, nick, giftInfo.aqty );
	}
}
