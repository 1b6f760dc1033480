/*
 * Drives a world-map page where each direct child named with "grp_" stands for one dungeon.
 * Initialize first shows or hides the event group. It then maps children to dungeon ids and drops
 * the ones with no worldmap_info entry, setting their title to "?". Next it writes localized
 * titles and today's event icons, and locks normal dungeons past the player's progress. Episode,
 * event and weekly button handlers, when canAcceptEvent is set, resolve a dungeon id and pass it
 * to EnterAfterCheck. EnterAfterCheck records the selection and dungeon type on GameMain.instance
 * and switches the game state to Dungeon.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lego;
using UnityEngine;

//--------------------------------------------------
//	chapter map
//--------------------------------------------------
public class ITEMitm_worldmap : UIRootEx
{
    /// <summary>
    /// Name of the title label child; CheckDungeonID and SettingDungeonUI both find it by exact
    /// name while walking a group's descendants.
    /// </summary>
    private readonly string m_DungeonNamePath = "lbl_ep_title";
    /// <summary>
    /// Dungeon id parsed from the last clicked episode button; -1 when parsing failed.
    /// </summary>
    private int m_TempDungeonIndex = -1;
    public override void Initialize()
    {
        base.Initialize();
        canAcceptEvent = true;

        // Matched with Contains, not as a prefix, so any child whose name includes "grp_" is
        // examined by GetWorldmapObj.
        var answer = "grp_";
        Dictionary<int, GameObject> dungeonObjs = null;

        SetVisibleEventDungeon( gameObject );
        // Keys are dungeon ids taken from child names, e.g. "grp_7" gives 7 and "grp_week" gives
        // the current weekly dungeon id.
        dungeonObjs = GetWorldmapObj(gameObject, answer);
        if (null == dungeonObjs)
        {
            DebugFileLogger.LogError("null == dungeonObjs");
            return;
        }
        // The filtered dictionary replaces the scanned one, so labels and locks below are only
        // applied to groups known to worldmap_info.
        dungeonObjs = CheckDungeonID(dungeonObjs);
        SettingDungeonUI( dungeonObjs );

        // Runs last, after labels are written, and only touches the filtered groups.
        LockDungeon(dungeonObjs);
    }

    /// <summary>
    /// The id comes from the button's parent name, e.g. "grp_12" splits into ["grp","12"] and gives
    /// 12; a name with other than two parts or a non-numeric second part gives -1. The parent is
    /// dereferenced unchecked, so callers must check it first, as OnClickEpisode does.
    /// </summary>
    private int GetDungeonIndex(GameObject btnObject)
    {
        if (btnObject == null)
        {
            DebugFileLogger.LogError("btnObject == null");
            return -1;
        }
        var btnObj = btnObject.transform.parent.name.Split('_');
        if (btnObj == null)
        {
            DebugFileLogger.LogError("null == btnObj");
            return -1;
        }
        if (2 != btnObj.Count())
        {
            DebugFileLogger.LogError(" 2 != btnObj.Cound() ");
            return -1;
        }
        
        var dungeonIndex = 0;
        if (false == int.TryParse(btnObj[1], out dungeonIndex))
        {
            DebugFileLogger.LogError("false == int.TryParse( btnObj[1], out dungeonIndex )");
            return -1;
        }

        return dungeonIndex;
    }

    /// <summary>
    /// Guards null button and null parent before GetDungeonIndex, which reads the parent's name.
    /// </summary>
    private void OnClickEpisode(GameObject btnObject)
    {
        if (null == btnObject)
        {
            DebugFileLogger.LogError("null == btnObject");
            return;
        }
        if (null == btnObject.transform.parent)
        {
            DebugFileLogger.LogError("null == btnObject.transform.parent");
            return;
        }
        m_TempDungeonIndex = GetDungeonIndex(btnObject);
        if (-1 == m_TempDungeonIndex)
        {
            DebugFileLogger.LogError("-1 == m_TempDungeonIndex");
            return;
        }
        // The parsed id is passed on unchanged; EnterAfterCheck does the data checks.
        EnterAfterCheck(m_TempDungeonIndex);
    }
    #region EPISODE BUTTON EVENT


    /// <summary>
    /// Episode handlers 1 to 50 differ only in name; the dungeon id comes from the clicked button's
    /// parent name, not from the number in the method name.
    /// </summary>
    public void OnButton_btn_ep_1(GameObject btnObject)
    {
        // Every handler returns at once while canAcceptEvent is false, which Initialize sets to
        // true.
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_2(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_3(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_4(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_5(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }
    public void OnButton_btn_ep_6(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_7(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_8(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_9(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_10(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_11(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_12(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_13(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_14(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_15(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_16(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_17(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_18(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_19(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_20(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_21(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_22(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_23(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_24(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_25(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_26(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_27(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_28(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_29(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_30(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_31(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_32(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_33(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_34(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_35(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_36(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_37(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_38(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_39(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_40(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_41(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_42(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_43(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_44(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_45(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_46(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_47(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_48(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_49(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    public void OnButton_btn_ep_50(GameObject btnObject)
    {
        if (!canAcceptEvent) return;
        OnClickEpisode(btnObject);
    }

    /// <summary>
    /// Uses the event id held on GameMain directly; when it is 0 EnterAfterCheck rejects it.
    /// </summary>
    public void OnButton_btn_ep_evt( GameObject btnObject )
    {
        if ( !canAcceptEvent ) return;
        EnterAfterCheck( GameMain.instance.main_event_dungeon );
    }

    /// <summary>
    /// The weekly id resolves to 0 when no weekly dungeon is on the current page, and
    /// EnterAfterCheck then rejects it.
    /// </summary>
    public void OnButton_btn_ep_week( GameObject btnObject )
    {
        if ( !canAcceptEvent ) return;
        EnterAfterCheck( DungeonType2Index( DungeonTypes.Week ) );
    }

    #endregion


    /// <summary>
    /// Rejects ids of 0 or below and ids absent from worldmap_info, then picks the dungeon type by
    /// range. Ids below 10000 are Normal, 10000 to 19999 are Week and 20000 or more are Event, e.g.
    /// 10003 gives Week and 20001 gives Event.
    /// </summary>
    private void EnterAfterCheck(int dungeonIndex)
    {
        if(0 >= dungeonIndex)
        {
            DebugFileLogger.LogError("dungeonIndex <= 0");
            return;
        }
        if ( null == GameMain.instance )
        {
            DebugFileLogger.LogError("null == GameMain.instance");
            return;
        }
        if( null == GameMain.instance.gameData )
        {
            DebugFileLogger.LogError("null == GameMain.instance.gameData");
            return;
        }

        // An id with no worldmap_info entry returns silently, without logging.
        if (!GameMain.instance.gameData.worldmap_info.Any(x => x.dungeon_id == dungeonIndex))
            return;

        // Selection and type are both written before SetState switches to the dungeon state.
        GameMain.instance.selectDungeonIndex = dungeonIndex;

        // Change Event, WeekChange
        if (10000 > dungeonIndex)
            GameMain.instance.currentDunjeonType = DungeonTypes.Normal;
        else if (20000 > dungeonIndex)
            GameMain.instance.currentDunjeonType = DungeonTypes.Week;
        else
            GameMain.instance.currentDunjeonType = DungeonTypes.Event;

        // Only reached after every check above has passed.
        GameStateMgr.instance.SetState( GameStateTypes.Dungeon, true );
    }
    
    /// <summary>
    /// Only Week is handled; any other type logs and yields -1, which EnterAfterCheck rejects.
    /// </summary>
    private int DungeonType2Index( DungeonTypes type )
    {
        if ( DungeonTypes.Week != type )
        {
            DebugFileLogger.LogError( "Not Support Type" );
            return -1;
        }

        return GetCurrentWeekDungeonIndex();
    }

    /// <summary>
    /// Returns the first id in WorldDungeon that has a worldmap_info entry with is_event 0,
    /// map_page equal to the current world map page and the weekly dungeon type. It returns 0 (the
    /// int default) when none matches, so the result changes with currentWorldMapPage.
    /// </summary>
    private int GetCurrentWeekDungeonIndex()
    {
		return GameMain.instance.WorldDungeon.FirstOrDefault(d => GameMain.instance.gameData.worldmap_info.Any(x => x.dungeon_id == d && x.is_event == 0 && x.map_page == GameMain.instance.currentWorldMapPage && x.dungeon_type == lego.DUNGEON_TYPE.WEEK_DUNGEON));
        
    }

    /// <summary>
    /// Splits the groups: those whose id appears in worldmap_info go into the returned dictionary.
    /// The others stay visible but get "?" as their title text and get no name, event icon or lock
    /// handling afterwards.
    /// </summary>
    private Dictionary<int, GameObject> CheckDungeonID(Dictionary<int, GameObject> dungeonObjs)
    {
    	if( null == dungeonObjs )
    	{
    		DebugFileLogger.LogError("null == dungeonObjs");
    		return null;
    	}
    	
    	Dictionary<int, GameObject> useDungeon = new Dictionary<int, GameObject>();
    	
    	// Each visits every entry; return inside the lambda only ends the current entry.
    	dungeonObjs.Each
    	(
    		x =>
    		{
    			if( GameMain.instance.gameData.worldmap_info.Any( d => d.dungeon_id == x.Key ) )
    			{
    				useDungeon.Add( x.Key, x.Value );
    				return;
    			}
    			// Walks all descendants, so every label named like m_DungeonNamePath inside an
    			// unknown group gets "?".
    			x.Value.transform.DoRecursively
    			(
    				y =>
    				{
    					if( y.name == m_DungeonNamePath  )
    					{
    						var uiNameLabel = y.GetComponent<UILabel>();
    						if ( null == uiNameLabel )
    						{
    							DebugFileLogger.Log( "uilabel  == null" );
    							return;
    						}
    						uiNameLabel.text = "?";
    					}
    				}
    			);
    		}
    	);
    	return useDungeon;
    }
    
    /// <summary>
    /// The lock group is hidden in both branches; the event group is shown only when GameMain holds
    /// a non-zero event dungeon id.
    /// </summary>
    private void SetVisibleEventDungeon(GameObject target)
    {
        if (0 != GameMain.instance.main_event_dungeon)
        {
            OnOffSet("itm_worldmap_1/grp_event_lock", false);
            OnOffSet("itm_worldmap_1/grp_event", true);
            
            // FirstOrDefault gives null when the event id has no worldmap_info entry, and then the
            // icon and label are left as they are.
            WORLDMAP_INFO eventInfo = GameMain.instance.gameData.worldmap_info.FirstOrDefault(x => x.dungeon_id == GameMain.instance.main_event_dungeon);
            if (null == eventInfo)
            {
                DebugFileLogger.LogError("null == eventInfo");
                return;
            }
            // Icon sprite and button text both come from the event's worldmap_info row.
            SetSprite("itm_worldmap_1/grp_event/grp_world/spr_world", eventInfo.icon_name);
            SetLabel("itm_worldmap_1/grp_event/btn_ep_evt/lbl_text_map_event", eventInfo.dungeon_locale);
        }
        else
        {
            OnOffSet("itm_worldmap_1/grp_event_lock", false);
            OnOffSet("itm_worldmap_1/grp_event", false);
        }
    }

    /// <summary>
    /// Scans only direct children of target and returns null for an empty filter or null target.
    /// Names such as "grp_event" split into two parts but fail the number parse and are skipped. A
    /// three-part name such as "grp_event_lock" is skipped without logging, and four or more parts
    /// are logged. On duplicate ids the first child wins.
    /// </summary>
    private Dictionary<int, GameObject> GetWorldmapObj(GameObject target ,string filter)
    {
        if (string.IsNullOrEmpty(filter))
        {
            DebugFileLogger.Log("string.IsNullOrEmpty( filter )");
            return null;
        }
        if (null == target)
        {
            DebugFileLogger.Log("null == target in ITEMitm_worldmap::GetWorldmapObj");
            return null;
        }
        // Computed once before the loop; 0 means no weekly dungeon, and the "week" group is then
        // left out.
        var weeklyIndex = GetCurrentWeekDungeonIndex();
        
        var returnValue = new Dictionary<int, GameObject>();
        foreach(Transform obj in target.transform)
        {
            if(null == obj || string.IsNullOrEmpty(obj.name) || false == obj.name.Contains(filter))
                continue;

            var dungeonString = obj.name.Split('_');
            if (null == dungeonString)
            {
                DebugFileLogger.LogError("string.IsNullOrEmpty(dungeonString)");
                continue;
            }

        
            var dungeonStringCount = dungeonString.Count();
            // One-part names (no underscore after the filter) and names of four or more parts are
            // logged as invalid.
            if (2 > dungeonStringCount || 3 < dungeonStringCount)
            {
                DebugFileLogger.LogError(string.Format("DungeonObject Name Is Not Valid {0}", obj.gameObject.name));
                continue;
            }
        
            // Three-part names are accepted as valid but skipped without a log.
            if (3 == dungeonStringCount)
                continue;
            
            if (string.IsNullOrEmpty(dungeonString[1]))
            {
                DebugFileLogger.LogError("string.IsNullOrEmpty(dungeonString[1])");
                continue;
            }
            
            // Compared against the lowercased enum name, so the weekly group must be named with
            // "week" in lowercase.
            if (dungeonString[1] == DungeonTypes.Week.ToString().ToLower())
            {
                if ( 0 != weeklyIndex )
                {
                    // Only one object is kept per weekly id, even if several children are named
                    // for the week.
                    if (!returnValue.ContainsKey( weeklyIndex ))
                    {
                        returnValue.Add( weeklyIndex, obj.gameObject);
                    }
                }

                continue;
            }
            
            var dungeonIndexValue = 0;
            if (false == int.TryParse(dungeonString[1], out dungeonIndexValue))
                continue;
            if (returnValue.ContainsKey(dungeonIndexValue))
                continue;

            returnValue.Add(dungeonIndexValue, obj.gameObject);
        }

        return returnValue;
    }

    /// <summary>
    /// Finds each title label and reads the label's grandparent name, expected to be the "grp_"
    /// group, using the same split as GetWorldmapObj. "week" maps to the current weekly id; other
    /// names go through int.Parse, which throws on a non-numeric part. A localized name is written
    /// only when the id is positive, has a worldmap_info row with a non-empty locale, and the
    /// object has a UILabel.
    /// </summary>
    private void SettingDungeonUI(Dictionary<int, GameObject> ep)
    {
        ep.Select(x => x.Value).Each(
            x =>
            {
                x.transform.DoRecursively
                (
                    y =>
                    {
                        if( y.name == m_DungeonNamePath )
                        {
                            var dungeonNum = y.parent.parent.name.Split('_');
                            if( 2 != dungeonNum.Count() )
                            {
                                DebugFileLogger.LogError( "2 != dungeonNum.Count()" );
                                return;
                            }
                            var dungeonIndex = -1;
                            // The weekly group carries no number in its name, so its id is looked
                            // up again for the current page.
                            if( dungeonNum[1] == DungeonTypes.Week.ToString().ToLower() )
                            {
                                dungeonIndex = GetCurrentWeekDungeonIndex();
                            }
                            else
                            {
                                dungeonIndex = int.Parse( dungeonNum[1] );
                            }
                            if( 0 < dungeonIndex )
                            {
                                var worldInfo = GameMain.instance.gameData.worldmap_info.FirstOrDefault( d => d.dungeon_id == dungeonIndex );
                                if( null != worldInfo )
                                {
                                    if( false == string.IsNullOrEmpty( worldInfo.dungeon_locale ) )
                                    {
                                        var uilabel = y.GetComponent<UILabel>();
                                        if( null != uilabel )
                                        {
                                            SettingDungeonName( uilabel, worldInfo.dungeon_locale );
                                        }
                                        else
                                            DebugFileLogger.LogError( "null == uilabel" );
                                    }
                                    else
                                        DebugFileLogger.LogError( "false == string.IsNullOrEmpty(worldInfo.dungeon_locale)" );
                                }
                                else
                                    DebugFileLogger.LogError( "null == worldInfo" );
                            }
                            else
                                DebugFileLogger.LogError( "0 >= dungeonNum" );
                        }

                    }
                );
            }
        );
        // Event icons are switched on after all names are written.
        SetTodayEventDungeon();
    }

    /// <summary>
    /// Reads entries shaped "id@type". The id picks the group: 20000 or more uses grp_event, 10000
    /// to 19999 uses grp_week, and anything lower keeps the number. For example,
    /// "10002@EVENT_DUNGEON_TYPE_EXP" enables grp_week/grp_event_icon and its grp_exp child, while
    /// "5@..." targets grp_5. It only switches icons on, never off.
    /// </summary>
    public void SetTodayEventDungeon()
    {
        if (GameMain.instance.dungeonEventType.Count <= 0)
        {
            return;
        }

        GameMain.instance.dungeonEventType.Each
        (
            x =>
            {
                var dungeonEvent = x.Split('@');
                if (2 != dungeonEvent.Count())
                {
                    DebugFileLogger.LogError( "dungeonEvent.Count != 2" );
                    return;
                }
                var dungeonId = 0;
                // A non-numeric id leaves dungeonId at 0 and the entry is skipped by the check
                // below.
                int.TryParse( dungeonEvent[0], out dungeonId );
                if( 0 == dungeonId )
                {
                    DebugFileLogger.LogError( "0 == dungeonId" );
                    return;
                }
                if( 20000 <= dungeonId)
                    dungeonEvent[0] = "event";
                else if (10000 <= dungeonId)
                    dungeonEvent[0] = "week";

                OnOffSet( string.Format( "itm_worldmap_1/grp_{0}/grp_event_icon", dungeonEvent[0] ), true );

                // The type text must equal the enum name exactly; any other type still shows the
                // base icon group.
                if( dungeonEvent[1] == lego.EventDungeonType.EVENT_DUNGEON_TYPE_EXP.ToString() )
                    OnOffSet( string.Format( "itm_worldmap_1/grp_{0}/grp_event_icon/grp_exp", dungeonEvent[0] ), true );
                // The silver type switches on the child named grp_gold.
                if( dungeonEvent[1] == lego.EventDungeonType.EVENT_DUNGEON_TYPE_SILVER.ToString() )
                    OnOffSet( string.Format( "itm_worldmap_1/grp_{0}/grp_event_icon/grp_gold", dungeonEvent[0] ), true );
            }
        );
    }
    
    /// <summary>
    /// Builds the label path from the root name plus the label's grandparent, parent and own names,
    /// e.g. root/grp_3/&lt;button&gt;/lbl_ep_title. The label must therefore sit two levels below a
    /// direct child of the root for SetLabel to find it.
    /// </summary>
    private void SettingDungeonName(UILabel uilabel, string EpisodeLocale)
    {
        var nameBuilder = new StringBuilder(gameObject.name);
        nameBuilder.Append("/");
        nameBuilder.Append(uilabel.transform.parent.parent.name);
        nameBuilder.Append("/");
        nameBuilder.Append(uilabel.transform.parent.name);
        nameBuilder.Append("/");
        nameBuilder.Append(uilabel.transform.name);

        SetLabel(nameBuilder.ToString(), EpisodeLocale);
    }


    private void OffGUI(GameObject obj)
    {
        obj.SetActive(false);
    }

    private void SettingClearStemp(GameObject obj, bool check)
    {
        obj.SetActive(check);
    }

    /// <summary>
    /// Looks up the stage one past lastClearStageId and returns the dungeon holding it. For
    /// example, a last cleared stage of 4 returns the dungeon of stage 5. It returns -1 when the
    /// stored stage id is negative or the next stage has no dungeon_info row.
    /// </summary>
    private int GetLastClearDungeonId()
    {
        if(0 > GameMain.instance.lastClearStageId)
        {
            DebugFileLogger.LogError("GameMain.instance.lastClearStageId < 0");
            return -1;
        }

        // The +1 means the dungeon of the next unplayed stage counts as reachable, not only the
        // dungeon of the last cleared stage.
        var dunInfo = GameMain.instance.gameData.dungeon_info.FirstOrDefault(x => x.stage_id == GameMain.instance.lastClearStageId + 1);
        if (null == dunInfo)
        {
            DebugFileLogger.LogError("null == dunInfo");
            return -1;
        }
        return dunInfo.dungeon_id;
    }

    /// <summary>
    /// Each group needs a descendant named grp_lock and a UIButtonMessage on its first child, or it
    /// is skipped. Normal dungeons (id below 10000) above the reachable id get the lock shown and
    /// the button disabled; all others are unlocked. With a reachable id of 3, dungeons 1 to 3 are
    /// open and 4 and up are locked. If the reachable id cannot be found, nothing is changed.
    /// </summary>
    private void LockDungeon(Dictionary<int, GameObject> dungeonObjs)
    {
        if (null == dungeonObjs)
        {
            DebugFileLogger.LogError("null == dungeonObjs");
            return;
        }
        if (0 >= dungeonObjs.Count())
        {
            DebugFileLogger.LogError("0 >= dungeonObjs.Count()");
            return;
        }
        var lastClearDungeonId = GetLastClearDungeonId();
        if (0 > lastClearDungeonId)
        {
            DebugFileLogger.LogError("0 > lastClearDungeonId");
            return;
        }

        dungeonObjs.Each
        (
            x =>
            {
                GameObject lockObject = x.Value.FindDescendantsByName( "grp_lock" );

                if ( null == lockObject )
                {
                    DebugFileLogger.LogError( "null != lockObject" );
                    return;
                }

                UIButtonMessage btnMessage = null;
                Transform btnObject = x.Value.transform.GetChild( 0 );
                if( btnObject != null )
                {
        btnMessage = btnObject.GetComponent<UIButtonMessage>();
                }

                if ( null == btnMessage)
                {
                    DebugFileLogger.LogError( "null == btnMessage" );
                    return;
                }
        
                if (x.Key > lastClearDungeonId)
                {
                    // Weekly and event ids (10000 and up) are always unlocked, whatever the
                    // progress.
                    if(x.Key < 10000)
                    {
                        lockObject.SetActive( true );
                        btnMessage.enabled = false;
                    }
                    else
                    {
                        lockObject.SetActive( false );
                        btnMessage.enabled = true;
                    }
                }
                else
                {
                    lockObject.SetActive(false);
                    btnMessage.enabled = true;
                }
	        }
        );
    }
}
