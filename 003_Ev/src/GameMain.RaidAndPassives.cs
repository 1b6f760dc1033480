/*
 * Drives the raid camera, the timed raid schedule, the raid ink display, cross promotions, party
 * passive lists and legion slots for the shared GameMain singleton. The camera methods track the
 * followed unit through the integer raidCameraTarget and hand changes to CameraMgr, picking a
 * living ally when the current target is lost. CheckOpenTimeRaid records the matching raid, its
 * open window and an active flag on the instance, and StartCalculateRemaindRaidOpenTime reads that
 * state to run a once-per-second countdown coroutine, so the check must run first. The passive
 * methods rebuild the shared myPassive list from UnitMgr data each time they are called.
 */
using UnityEngine;
using System.Collections;
using lego;
using System.Linq;
using System.Collections.Generic;
using System;

public partial class GameMain : MonoBehaviour
{
    #region Raid_Camera
    /// <summary>
    /// Resolves the stored raid camera target id to a live Unit; a negative id means no unit is
    /// being followed and returns null without logging.
    /// </summary>
    public Unit GetRaidCameraTarget()
    {
        if (0 > raidCameraTarget)
            return null;

        if (null == UnitMgr.instance)
        {
            DebugFileLogger.LogError("null == UnitMgr.instance");
            return null;
        }

        // The id is a raid unit id, the same value written from Unit.raidUnitid when the target
        // changes.
        Unit unit = UnitMgr.instance.GetUnit(raidCameraTarget);
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return null;
        }

        return unit;
    }

    /// <summary>
    /// True only when the given unit is the same object as the current raid camera target; with no
    /// current target it logs and returns false.
    /// </summary>
    public bool CheckCameraTarget(Unit unit)
    {
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return false;
        }

        Unit curUnit = GetRaidCameraTarget();
        if (null == curUnit)
        {
            DebugFileLogger.LogError("null == currentTarget");
            return false;
        }

        if (curUnit != unit)
            return false;

        return true;
    }

    /// <summary>
    /// Id-based form that looks the unit up in UnitMgr and defers to the Unit overload, so negative
    /// or unknown ids return false.
    /// </summary>
    public bool CheckCameraTarget(int unitId)
    {
        if (0 > unitId)
        {
            DebugFileLogger.LogError("0 > unitId");
            return false;
        }

        if (null == UnitMgr.instance)
        {
            DebugFileLogger.LogError("null == UnitMgr.instance");
            return false;
        }

        Unit unit = UnitMgr.instance.GetUnit(unitId);
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return false;
        }

        return CheckCameraTarget(unit);
    }

    /// <summary>
    /// Moves the camera away from prevTarget, but only when prevTarget is the unit the camera
    /// currently follows; any other unit is ignored with a plain log, so calling this for every
    /// dying unit is harmless.
    /// </summary>
    public void ChangeRaidCameraTarget(Unit prevTarget, Unit nextTarget = null)
    {
        if (null == prevTarget)
        {
            DebugFileLogger.LogError("null == prevTarget");
            return;
        }

        if (false == CheckCameraTarget(prevTarget))
        {
            DebugFileLogger.Log("false == CheckCameraTarget( prevTarget )");
            return;
        }

        if (null == CameraMgr.instance)
        {
            DebugFileLogger.LogError("null == CameraMgr.instance");
            return;
        }

        // An explicit next target wins and is stored by its raid unit id so later checks match it.
        if (null != nextTarget)
        {
            CameraMgr.instance.ChangeTarget(nextTarget);
            raidCameraTarget = nextTarget.raidUnitid;
            return;
        }

        if (null == UnitMgr.instance)
        {
            DebugFileLogger.LogError("null == UnitMgr.instance");
            return;
        }

        // Without an explicit target, a replacement is chosen from prevTarget's allies as UnitMgr
        // returns them.
        IEnumerable<Unit> allies = UnitMgr.instance.GetAlly(prevTarget);
        if (0 >= allies.Count())
        {
            DebugFileLogger.LogError("0 >= allies.Count()");
            return;
        }

        // The first ally in UnitMgr's order that is still active, is not prevTarget and carries no
        // Striker component is chosen.
        Unit nextUnit = allies.Where(x => x.gameObject.activeSelf && x != prevTarget && x.gameObject.GetComponent<Striker>() == null).FirstOrDefault();
        // When no ally qualifies the camera is released; raidCameraTarget is left as it was.
        if (null == nextUnit)
        {
            CameraMgr.instance.ReleaseTarget();
            return;
        }

        CameraMgr.instance.ChangeTarget(nextUnit);
        raidCameraTarget = nextUnit.raidUnitid;
    }

    /// <summary>
    /// Id-based form; a negative nextTargetId selects an ally automatically, and a next id that
    /// UnitMgr cannot resolve also falls back to automatic selection before logging.
    /// </summary>
    public void ChangeRaidCameraTarget(int prevTargetId, int nextTargetId = -1)
    {
        if (0 > prevTargetId)
        {
            DebugFileLogger.LogError("0 > prevTargetId");
            return;
        }

        if (null == UnitMgr.instance)
        {
            DebugFileLogger.LogError("null == UnitMgr.instance");
            return;
        }

        Unit prevUnit = UnitMgr.instance.GetUnit(prevTargetId);
        if (null == prevUnit)
        {
            DebugFileLogger.LogError("null == prevUnit");
            return;
        }

        if (0 > nextTargetId)
        {
            ChangeRaidCameraTarget(prevUnit);
            return;
        }

        Unit nextUnit = UnitMgr.instance.GetUnit(nextTargetId);
        if (null == nextUnit)
        {
            ChangeRaidCameraTarget(prevUnit);
            DebugFileLogger.LogError("null == nextUnit");
            return;
        }

        ChangeRaidCameraTarget(prevUnit, nextUnit);
    }
    #endregion

    /// <summary>
    /// Counts the filled members of a party slot: entries that are non-null and have a non-zero
    /// unitInfoId; a missing party or unit array gives -1. The slot index is not range-checked
    /// here.
    /// </summary>
    public int GetUnitNumberInParty(int slot)
    {
        if (null == GameMain.instance.partyInfos[slot])
        {
            DebugFileLogger.LogError("null == GameMain.instance.partyInfos[slot]");
            return -1;
        }

        UnitInfo[] unitInfo = GameMain.instance.partyInfos[slot].unitInfo;
        if (unitInfo == null)
        {
            return -1;
        }
        // For example, an array of four entries with one null and one holding id 0 counts as 2.
        var unitCount = unitInfo.Where(x => null != x && 0 != x.unitInfoId).Count();
        if (0 >= unitCount && 4 <= unitCount)
        {
            DebugFileLogger.LogError("Unit Number is Invalid");
            return -1;
        }

        return unitCount;
    }

    #region Legion
    /// <summary>
    /// 레이드 시간이 있는지 확인
    /// </summary>
    /// <param name="raidInfo"></param>
    /// <returns></returns>
    public bool CheckOpenTimeRaid(lego.RAIDMAP_INFO raidInfo)
    {
        // True when any of the raid's ten open-time slots covers the current clock time; this
        // overload only reads, without touching the shared raid state.
        if (null == raidInfo)
        {
            DebugFileLogger.LogError("null == raidInfo");
            return false;
        }

        // The slots are tried in order 1 to 10 and the first matching window string is kept; an
        // empty result means none matched.
        var targetTime = string.Empty;
        //// 현재 시간에 오픈할 수 있는 OpenTime_1-10 중에서 반환해준다.
        targetTime = CheckInCludeOpenTime(raidInfo.open_time_1) ? raidInfo.open_time_1 :
                        (CheckInCludeOpenTime(raidInfo.open_time_2) ? raidInfo.open_time_2 :
                        (CheckInCludeOpenTime(raidInfo.open_time_3) ? raidInfo.open_time_3 :
                        (CheckInCludeOpenTime(raidInfo.open_time_4) ? raidInfo.open_time_4 :
                        (CheckInCludeOpenTime(raidInfo.open_time_5) ? raidInfo.open_time_5 :
                        (CheckInCludeOpenTime(raidInfo.open_time_6) ? raidInfo.open_time_6 :
                        (CheckInCludeOpenTime(raidInfo.open_time_7) ? raidInfo.open_time_7 :
                        (CheckInCludeOpenTime(raidInfo.open_time_8) ? raidInfo.open_time_8 :
                        (CheckInCludeOpenTime(raidInfo.open_time_9) ? raidInfo.open_time_9 :
                        (CheckInCludeOpenTime(raidInfo.open_time_10) ? raidInfo.open_time_10 : string.Empty)))))))));

        return targetTime != string.Empty;
    }

    /// <summary>
    /// 오픈할 수 있는 레이드가 있는지 확인
    /// </summary>
    /// <param name="raidMapId"></param>
    /// <returns></returns>
    public bool CheckOpenTimeRaid(int raidMapId = -1)
    {
        // With the default -1 every TIMEOPEN raid map is scanned; otherwise only the TIMEOPEN
        // entry with that raidmap_id.
        IEnumerable<RAIDMAP_INFO> findRaidInfos;
        if (raidMapId == -1)
        {
            var raidMapInfos = instance.gameData.raidmap_info.Where(x => x.open_type == OPEN_TYPE.TIMEOPEN);
            findRaidInfos = raidMapInfos;
        }
        else
        {
            findRaidInfos = instance.gameData.raidmap_info.Where(x => x.open_type == OPEN_TYPE.TIMEOPEN && x.raidmap_id == raidMapId);
        }


        // No candidate raids clears the active flag so the countdown methods see no active raid.
        if (findRaidInfos.Count() <= 0)
        {
            instance.isActiveTimeRaid = false;
            return false;
        }

        // Each cannot break early, so this flag makes later iterations return at once after the
        // first raid with an open window.
        bool checkTrue = false;
        findRaidInfos.Each(x =>
        {
            if (checkTrue)
                return;

            // raidOpenTime is rewritten per raid, so after a full scan with no match it is empty
            // and isActiveTimeRaid is false.
            instance.raidOpenTime = string.Empty;
            /// 현재 시간에 오픈할 수 있는 OpenTime_1-10 중에서 반환해준다.
            instance.raidOpenTime = CheckInCludeOpenTime(x.open_time_1) ? x.open_time_1 :
                            (CheckInCludeOpenTime(x.open_time_2) ? x.open_time_2 :
                            (CheckInCludeOpenTime(x.open_time_3) ? x.open_time_3 :
                            (CheckInCludeOpenTime(x.open_time_4) ? x.open_time_4 :
                            (CheckInCludeOpenTime(x.open_time_5) ? x.open_time_5 :
                            (CheckInCludeOpenTime(x.open_time_6) ? x.open_time_6 :
                            (CheckInCludeOpenTime(x.open_time_7) ? x.open_time_7 :
                            (CheckInCludeOpenTime(x.open_time_8) ? x.open_time_8 :
                            (CheckInCludeOpenTime(x.open_time_9) ? x.open_time_9 :
                            (CheckInCludeOpenTime(x.open_time_10) ? x.open_time_10 : string.Empty)))))))));

            if (string.IsNullOrEmpty(instance.raidOpenTime))
            {
                instance.isActiveTimeRaid = false;
            }
            else
            {
                // The matched raid and its window stay on the instance;
                // StartCalculateRemaindRaidOpenTime and its coroutine read raidOpenTime and
                // activeOpenTimeRaidInfo from here.
                instance.isActiveTimeRaid = true;
                instance.activeOpenTimeRaidInfo = x;
                checkTrue = true;
            }
        });

        return checkTrue;
    }

    /// <summary>
    /// 현재시간이 오픈시간이 포함하고 있는지
    /// 형식 : 00:00-99:99
    /// </summary>
    /// <param name="openTime"></param>
    /// <returns></returns>
    private bool CheckInCludeOpenTime(string openTime)
    {
        // Parses one open-time slot of the form start-end, each side being hour:minute, and checks
        // the current time against it.
        if (string.IsNullOrEmpty(openTime))
        {
            DebugFileLogger.LogError("openTime is null or empty");
            return false;
        }

        // The literal NONE marks an unused slot and is rejected without logging an error.
        if (openTime.Equals("NONE"))
            return false;

        // Exactly one dash is accepted; "12:00-13:30" splits into "12:00" and "13:30".
        var splitOpenTimes = openTime.Split('-');
        if (splitOpenTimes.Count() != 2)
        {
            DebugFileLogger.LogError("Invalid Split!");
            return false;
        }

        return CompareRaidOpenTime(splitOpenTimes[0], splitOpenTimes[1]);
    }

    /// <summary>
    /// 오픈 시간과 닫는 시간에 현재시간이 포함되는지
    /// 형식 : 00:00-99:99
    /// </summary>
    /// <param name="startTime"></param>
    /// <param name="endTime"></param>
    /// <returns></returns>
    private bool CompareRaidOpenTime(string startTime, string endTime)
    {
        // Compares the current game clock to a start and end given as hour:minute, both inclusive
        // to the minute; seconds are ignored.
        if (string.IsNullOrEmpty(startTime))
        {
            DebugFileLogger.LogError("startTime is null or Empty");
            return false;
        }

        if (string.IsNullOrEmpty(endTime))
        {
            DebugFileLogger.LogError("endTime is null or empty");
            return false;
        }

        string[] splitTimes = null;
        int hour = 0;
        int minute = 0;

        // The time comes from GameTime rather than the device clock, so both the window check and
        // the countdown follow the same source.
        var curTime = GameTime.GetCurrentDateTime();
        splitTimes = startTime.Split(':');
        if (splitTimes.Count() != 2)
        {
            DebugFileLogger.LogError("StartTime is invalid Unit(hour, minute)");
            return false;
        }
        if (false == int.TryParse(splitTimes[0], out hour))
        {
            DebugFileLogger.LogError("faild Parse Hour");
            return false;
        }
        if (false == int.TryParse(splitTimes[1], out minute))
        {
            DebugFileLogger.LogError("faild Parse Minute");
            return false;
        }

        // The start check fails when the start hour is later than now, or the same hour with a
        // later minute; for start 12:30 at 12:29 it fails, at 12:30 it passes.
        if (hour > curTime.Hour)
        {
            return false;
        }

        if (hour == curTime.Hour && minute > curTime.Minute)
        {
            return false;
        }

        // The parsed values are reset so the end parse starts from zero, though TryParse
        // overwrites them anyway.
        hour = 0;
        minute = 0;

        splitTimes = endTime.Split(':');
        if (splitTimes.Count() != 2)
        {
            DebugFileLogger.LogError("StartTime is invalid Unit(hour, minute)");
            return false;
        }
        if (false == int.TryParse(splitTimes[0], out hour))
        {
            DebugFileLogger.LogError("faild Parse Hour");
            return false;
        }
        if (false == int.TryParse(splitTimes[1], out minute))
        {
            DebugFileLogger.LogError("faild Parse Minute");
            return false;
        }

        // The end check mirrors the start: for end 13:30, times up to 13:30 pass and 13:31 fails.
        // Start and end are compared separately within one day.
        if (hour < curTime.Hour)
        {
            return false;
        }

        if (hour == curTime.Hour && minute < curTime.Minute)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// UI 레이드 남은 시간 계산을 시작함
    /// </summary>
    /// <param name="uiroot"></param>
    /// <param name="path"></param>
    public void StartCalculateRemaindRaidOpenTime(UIRootEx uiroot, string path)
    {
        // Begins the countdown label update; it needs the state left by CheckOpenTimeRaid, and a
        // missing piece stops any running countdown instead.
        if (null == uiroot)
        {
            DebugFileLogger.LogError("null == uiroot");
            return;
        }

        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(path)");
            return;
        }

        if (false == isActiveTimeRaid)
        {
            StopCalculateRemaindRaidOpenTime();
            DebugFileLogger.LogError("false == isActiveTimeRaid");
            return;
        }

        if (string.IsNullOrEmpty(raidOpenTime))
        {
            StopCalculateRemaindRaidOpenTime();
            DebugFileLogger.LogError("raidOpenTime is null or Empty");
            return;
        }

        if (null == activeOpenTimeRaidInfo)
        {
            StopCalculateRemaindRaidOpenTime();
            DebugFileLogger.LogError("null == activeOpenTimeRaidInfo");
            return;
        }

        // A countdown that is already running is left alone, so a second call with a different
        // uiroot or path keeps updating the first label.
        if (false == CoroutineEx.IsCoroutineEx(this, "StartCalculateRemaindRaidOpenTimeNow"))
            CoroutineEx.StartCoroutineEx(this, "StartCalculateRemaindRaidOpenTimeNow", new object[] { uiroot, path }, (Action)null, (Action)null);
    }

    /// <summary>
    /// 레이드 남은 시간 계산을 멈춤
    /// </summary>
    public void StopCalculateRemaindRaidOpenTime()
    {
        // Stops the countdown coroutine by name; calling it when nothing runs does nothing.
        if (true == CoroutineEx.IsCoroutineEx(this, "StartCalculateRemaindRaidOpenTimeNow"))
            CoroutineEx.StopCoroutineEx(this, "StartCalculateRemaindRaidOpenTimeNow");
    }

    /// <summary>
    /// 레이드 남은 시간 계산이 되고 있는지
    /// </summary>
    /// <returns></returns>
    public bool IsCalculateRemaindRaidOpenTime()
    {
        // Reports whether the named countdown coroutine is registered as running with CoroutineEx.
        return CoroutineEx.IsCoroutineEx(this, "StartCalculateRemaindRaidOpenTimeNow");
    }

    /// <summary>
    /// Coroutine started by name through CoroutineEx; it re-checks that the stored window still
    /// covers now before counting.
    /// </summary>
    private IEnumerator StartCalculateRemaindRaidOpenTimeNow(UIRootEx uiroot, string path)
    {
        if (null == uiroot)
        {
            DebugFileLogger.LogError("null == uiroot");
            yield return "break";
        }

        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty( path )");
            yield return "break";
        }

        // raidOpenTime uses the same start-end format as the table slots, so splitting on the dash
        // gives the two bounds again.
        var raidOpenTimes = raidOpenTime.Split('-');
        if (raidOpenTimes.Count() != 2)
        {
            DebugFileLogger.LogError("Invalid Split!");
            yield return "break";
        }

        if (!CompareRaidOpenTime(raidOpenTimes[0], raidOpenTimes[1]))
        {
            DebugFileLogger.LogError("Invalid RaidOpenTime");
            yield return "break";
        }

        int openTimeHour = 0;
        int openTimeMinute = 0;
        int remaindTimeMinute = 0;
        int remainTimeSecond = 0;

        // Only the end bound is parsed here; the countdown measures time until the window closes.
        var openTimeUnits = raidOpenTimes[1].Split(':');
        if (false == int.TryParse(openTimeUnits[0], out openTimeHour))
        {
            DebugFileLogger.LogError("Faild Parse Try Hour");
            yield return "break";
        }
        if (false == int.TryParse(openTimeUnits[1], out openTimeMinute))
        {
            DebugFileLogger.LogError("Faild Parse Try Minute");
            yield return "break";
        }

        // Runs once per second until the remaining time goes negative.
        while (true)
        {
            var curTime = GameTime.GetCurrentDateTime();

            // Seconds remaining are end-of-window seconds minus current seconds of day; end 13:30
            // at 13:05:20 gives 48600 - 47120 = 1480.
            remainTimeSecond = ((openTimeHour * 3600) + (openTimeMinute * 60)) - ((curTime.Hour * 3600) + (curTime.Minute * 60) + curTime.Second);
            if (remainTimeSecond < 0)
            {
                yield return "break";
            }

            // 1480 becomes 24 minutes and 40 seconds, shown as "24:40".
            remaindTimeMinute = remainTimeSecond / 60;
            remainTimeSecond = remainTimeSecond % 60;
            // Seconds below ten get a leading zero, so 1505 shows "25:05"; minutes are not padded
            // and can exceed 59, as in "75:00".
            remaindRaidOpenTime = (remainTimeSecond >= 10) ? string.Format("{0}:{1}", remaindTimeMinute, remainTimeSecond) : string.Format("{0}:{1}", remaindTimeMinute, string.Format("0{0}", remainTimeSecond));

            // The formatted value is kept in remaindRaidOpenTime as well as written to the label
            // at the given path.
            uiroot.SetLabel(path, remaindRaidOpenTime);

            yield return new Ev.WaitForSeccond(1.0f);
        }
    }
    #endregion

    #region InkUpdate
    /// <summary>
    /// Restarts the ink refresh, stopping any running instance first so only one refresh runs at a
    /// time.
    /// </summary>
    public void StartRaidTicketUpdate()
    {
        if (CoroutineEx.IsCoroutineEx(this, "StartRaidTicketUpdateNow"))
            CoroutineEx.StopCoroutineEx(this, "StartRaidTicketUpdateNow");

        CoroutineEx.StartCoroutineEx(this, "StartRaidTicketUpdateNow", (Action)null, (Action)null);
    }

    /// <summary>
    /// One pass that redraws the five ink sprites and the ink count label in the raid lobby of the
    /// current UI root; it does not loop.
    /// </summary>
    IEnumerator StartRaidTicketUpdateNow()
    {
        UIRootEx currentRoot = GetCurrentRoot();
        if (null == currentRoot)
        {
            DebugFileLogger.Log("null == currentRoot");
            yield return "break";
        }

        // The sprite and label paths hang under the current root's object name, so they only
        // resolve while the raid lobby panel is in that root.
        var inkPath = string.Format("{0}/AnchorCenter/pnl_Center/grp_raid_lobby/grp_info/grp_ink_raid/",
            currentRoot.gameObject.name);

        // Sprites are named dspr_ink_raid1 to dspr_ink_raid5; each is activated and then tinted.
        for (int i = 0; i < 5; ++i)
        {
            var inkObject = currentRoot.GetObject(string.Format("{0}dspr_ink_raid{1}", inkPath, (i + 1).ToString()));
            if (null == inkObject)
            {
                DebugFileLogger.LogError("inkObject is null");
                yield return "break";
            }

            inkObject.SetActive(true);

            var uiSprite = inkObject.GetComponent<UISprite>();
            if (null == uiSprite)
            {
                DebugFileLogger.LogError("UISprite is null");
                yield return "break";
            }

            var spriteCollor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            // Sprites whose index is below the remaining ink count stay full white and the rest
            // are dimmed to 0.4; with 3 ink, sprites 1 to 3 are bright and 4 and 5 dimmed. Alpha
            // stays 1.
            if (instance.clientInfo.wallet.raidTicket.inklastvalue > i)
                spriteCollor.r = spriteCollor.g = spriteCollor.b = 1.0f;
            else
                spriteCollor.r = spriteCollor.g = spriteCollor.b = 0.4f;

            uiSprite.color = spriteCollor;
        }

        // The label shows the ink count with an x prefix, for example "x3".
        currentRoot.SetLabel(string.Format("{0}lbl_ink_time", inkPath),
                            string.Format("x{0}", instance.clientInfo.wallet.raidTicket.inklastvalue.ToString()));
    }

    /// <summary>
    /// Stops the ink refresh coroutine if it is registered; otherwise does nothing.
    /// </summary>
    public void StopRaidTicketUpdate()
    {
        if (false == CoroutineEx.IsCoroutineEx(this, "StartRaidTicketUpdateNow"))
            return;

        CoroutineEx.StopCoroutineEx(this, "StartRaidTicketUpdateNow");
    }
    #endregion

    /// <summary>
    /// Prepares an interstitial ad for the first waiting promotion name once CheckAnyCrossPromotion
    /// reports one.
    /// </summary>
    public void CrossPromotionStart()
    {
        if (CheckAnyCrossPromotion())
        {
            if (null == TnkMgr.instance)
            {
                DebugFileLogger.LogError("TnkMgr.instance == null");
                return;
            }

            DebugFileLogger.Log("CrossPromotion Count : " + TnkMgr.instance.waitingPromotionList.Count());
            // FirstOrDefault takes the head of the waiting list without removing it, so repeated
            // calls prepare the same name.
            var promotionName = TnkMgr.instance.waitingPromotionList.FirstOrDefault();
            TnkMgr.instance.PrepareInterstitialAd(promotionName);
        }
        else
        {
            DebugFileLogger.Log("Nothing CrossPromotion");
        }
    }

    /// <summary>
    /// Reports whether a cross promotion can be shown, filling TnkMgr's waiting list from the game
    /// constant when it is empty.
    /// </summary>
    private bool CheckAnyCrossPromotion()
    {
        if (null == TnkMgr.instance || null == TnkMgr.instance.waitingPromotionList)
            return false;

        // The constant row is looked up by the enum name as a string; without that row no
        // promotion is offered.
        var targetPromotion = instance.gameData.constant.FirstOrDefault(x => x.constant_name == ConstantValues.KOR_CrossPromotion.ToString());
        if (null == targetPromotion)
        {
            DebugFileLogger.LogError("targetPromotion == null");
            return false;
        }

        // Names already waiting are reused, so the constant is read only when the list is empty.
        if (TnkMgr.instance.waitingPromotionList.Count() > 0)
        {
            return true;
        }

        var PromotionValue = targetPromotion.constant_value;
        if (string.IsNullOrEmpty(PromotionValue))
            return false;

        // The value is a comma-separated list; for "a,,b" the empty middle entry is skipped and a
        // and b are added.
        var promotionNames = PromotionValue.Split(","[0]);

        promotionNames.Each(x =>
        {
            if (!string.IsNullOrEmpty(x))
            {
                TnkMgr.instance.waitingPromotionList.Add(x);
                DebugFileLogger.Log("addpromotionName  : " + x);
            }
        });
        // Once the constant has a non-empty value this returns true, even when every split entry
        // was empty.
        return true;
    }

    /// <summary>
    /// Rebuilds myPassive for one character: its unique group passives first, then the basic
    /// passives of the current party.
    /// </summary>
    public void GetCharPassives(int charId)
    {
        // The list is cleared first, so each call replaces the previous contents instead of adding
        // to them.
        instance.myPassive.Clear();
        List<GROUP_INFO> uniquePassive = UnitMgr.instance.GetUniqueTemplerLists(charId);

        if (uniquePassive != null
            && uniquePassive.Count > 0)
        {
            // Unique entries take their icon from group_icon_name with an icon_ prefix and their
            // linked characters from unique_char_list.
            uniquePassive.Each(x => instance.myPassive.Add(new PassiveStatus
            {
                iconName = String.Format("icon_{0}", x.group_icon_name),
                connectionId = x.unique_char_list,
                passiveLocale = x.passive_locale,
                passiveLocaleId = x.album_locale.ToString()
            }));
        }

        // Basic passives are looked up from currentPartyInfo, not from charId, so they depend on
        // the party the caller has already set.
        List<GROUP_INFO> basicPassive = UnitMgr.instance.GetBasicTempler(instance.currentPartyInfo);
        if (basicPassive != null
            && basicPassive.Count > 0)
        {
            basicPassive.Each(x => instance.myPassive.Add(new PassiveStatus
                {
                    iconName = String.Format("icon_{0}", x.group_icon_name),
                    connectionId = x.unique_char_list,
                    passiveLocale = x.passive_locale,
                    passiveLocaleId = x.album_locale.ToString()
                }));
        }
    }

    /// <summary>
    /// Rebuilds myPassive for a party slot, with -1 meaning the current party slot; couple passives
    /// come first, then basic ones.
    /// </summary>
    public void NowPassives(int passiveIndex = -1)
    {
        if (passiveIndex == -1)
        {
            passiveIndex = currentPartySlot;
        }

        // Cleared before the null check, so an empty slot leaves myPassive empty.
        instance.myPassive.Clear();
        if (instance.partyInfos[passiveIndex] == null)
            return;

        List<COUPLE_INFO> couplePassive = UnitMgr.instance.GetCouple(instance.partyInfos[passiveIndex].unitInfo);
        List<GROUP_INFO> basicPassive = UnitMgr.instance.GetBasicTempler(instance.partyInfos[passiveIndex].unitInfo);

        // Couple entries all share one fixed couple icon and list the paired characters from the
        // couple data.
        if (couplePassive != null && couplePassive.Count > 0)
        {
            couplePassive.Each(x => instance.myPassive.Add(new PassiveStatus()
                {
                    iconName = CoupleBaseImage.icon_couple_1.ToString(),
                    connectionId = x.couple_char_list,
                    passiveLocale = x.couple_passive_locale,
                    passiveLocaleId = x.couple_locale
                }));
        }

        if (basicPassive != null && basicPassive.Count > 0)
        {
            // Basic entries list as linked characters only the party members that pass CanPassive
            // for that group.
            basicPassive.Each(x => instance.myPassive.Add(new PassiveStatus()
                {
                    iconName = String.Format("icon_{0}", x.group_icon_name),
                    connectionId = instance.partyInfos[passiveIndex].unitInfo.Where(y => CanPassive(y, x)).Select(y => y.characterId).ToList(),
                    passiveLocale = x.passive_locale,
                    passiveLocaleId = x.album_locale.ToString()
                }));
        }
    }

    /// <summary>
    /// Counts basic and couple passives for a party slot; a party with two basic and one couple
    /// passive gives 3.
    /// </summary>
    public int NowPassiveCount(int partySlotNum)
    {
        List<COUPLE_INFO> couplePassive = UnitMgr.instance.GetCouple(instance.partyInfos[partySlotNum].unitInfo);
        List<GROUP_INFO> basicPassive = UnitMgr.instance.GetBasicTempler(instance.partyInfos[partySlotNum].unitInfo);

        var passiveCount = 0;

        if (basicPassive.Count > 0)
            passiveCount += basicPassive.Count;

        // A null couple list adds nothing to the count.
        if (null != couplePassive)
            passiveCount += couplePassive.Count;

        return passiveCount;
    }

    public string NowPassiveCountString(int partySlotNum)
    {
        // The count is inserted into locale string 7190001 through string.Format.
        return string.Format(instance.GetLocaleString(7190001), NowPassiveCount(partySlotNum).ToString());
    }

    /// <summary>
    /// Decides whether a unit satisfies one group passive; units failing CheckEnableUnitInfo and
    /// null groups never qualify.
    /// </summary>
    public bool CanPassive(UnitInfo unitInfo, lego.GROUP_INFO groupInfo)
    {
        if (!CheckEnableUnitInfo(unitInfo))
            return false;

        if (null == groupInfo)
        {
            DebugFileLogger.LogError("null == groupInfo");
            return false;
        }

        // Any category other than BASE applies to every valid unit without further checks.
        if (groupInfo.album_category != lego.ALBUM_CATEGORY.BASE)
            return true;

        // BASE groups match on one unit trait chosen by the sub category; unlisted sub categories
        // or properties give false.
        switch (groupInfo.album_sub_category)
        {
            // Job groups pair a property with a job sub type, for example BOW with ARCHER and
            // SWORD with WARRIOR.
            case lego.ALBUM_SUB_CATEGORY.SUB_JOB:
                {
                    switch (groupInfo.property)
                    {
                        case lego.GROUP_PROPERTY.BOW: return unitInfo.jobSubType == JobSubTypes.ARCHER;
                        case lego.GROUP_PROPERTY.STAFF_FORGOTTEN: return unitInfo.jobSubType == JobSubTypes.BEAST;
                        case lego.GROUP_PROPERTY.GREATSWORD: return unitInfo.jobSubType == JobSubTypes.KNIGHT;
                        case lego.GROUP_PROPERTY.STAFF_TEMPARED: return unitInfo.jobSubType == JobSubTypes.MAGICIAN;
                        case lego.GROUP_PROPERTY.HAMMER: return unitInfo.jobSubType == JobSubTypes.PRIEST;
                        case lego.GROUP_PROPERTY.SWORD: return unitInfo.jobSubType == JobSubTypes.WARRIOR;
                        default: return false;
                    }
                }
            // Attribute groups compare characterPropertyType with one fixed code per property.
            case lego.ALBUM_SUB_CATEGORY.ATTRIBUTE:
                {
                    switch (groupInfo.property)
                    {
                        case lego.GROUP_PROPERTY.EARTH: return unitInfo.characterPropertyType == 4;
                        case lego.GROUP_PROPERTY.PROPERTY_FIRE: return unitInfo.characterPropertyType == 1;
                        case lego.GROUP_PROPERTY.PROPERTY_LIGHT: return unitInfo.characterPropertyType == 8;
                        case lego.GROUP_PROPERTY.THUNDER: return unitInfo.characterPropertyType == 2;
                        case lego.GROUP_PROPERTY.PROPERTY_WATER: return unitInfo.characterPropertyType == 16;
                        default: return false;
                    }
                }

            // Symbol groups map the tiers S, SS, SSS, SSR, UR and LR to rarity 1 through 6 in that
            // order.
            case lego.ALBUM_SUB_CATEGORY.SYMBOL:
                {
                    switch (groupInfo.property)
                    {
                        case lego.GROUP_PROPERTY.PROPERTY_S: return unitInfo.rarity == 1;
                        case lego.GROUP_PROPERTY.SS: return unitInfo.rarity == 2;
                        case lego.GROUP_PROPERTY.SSS: return unitInfo.rarity == 3;
                        case lego.GROUP_PROPERTY.SSR: return unitInfo.rarity == 4;
                        case lego.GROUP_PROPERTY.UR: return unitInfo.rarity == 5;
                        case lego.GROUP_PROPERTY.LR: return unitInfo.rarity == 6;
                        default: return false;
                    }
                }

            // Speciality groups match the speciality of the same name: SPECIAL_S with S,
            // SPECIAL_SS with SS, SPECIAL_SSS with SSS.
            case lego.ALBUM_SUB_CATEGORY.SUB_SPECIALITY:
                {
                    switch (groupInfo.property)
                    {
                        case lego.GROUP_PROPERTY.SPECIAL_S: return unitInfo.speciality == Speciality.S;
                        case lego.GROUP_PROPERTY.SPECIAL_SS: return unitInfo.speciality == Speciality.SS;
                        case lego.GROUP_PROPERTY.SPECIAL_SSS: return unitInfo.speciality == Speciality.SSS;
                        default: return false;
                    }
                }
        }

        return false;
    }

    /// <summary>
    /// 대기방 이동
    /// </summary>
    /// <param name="showFeverEffect"></param>
    /// <returns></returns>
    public IEnumerator GoGameRoom(bool showFeverEffect)
    {
        // With the fever effect requested, a tutorial adventure sequence that is loading takes it
        // as a reserved flag; otherwise the effect coroutine runs and is awaited before the state
        // change.
        if (showFeverEffect)
        {
            TUSequenceAdventure tus = TutorialMgr.instance.GetComponentInChildren<TUSequenceAdventure>();
            if (tus != null && tus.isLoadingForSequenceAdventure)
            {
                tus.reserveShowFeverEffect = true;
            }
            else
            {
                yield return CoroutineEx.StartCoroutineEx(this, "LoadingEffect", new object[] { "fever_time" }, (Action)null, (Action)null);    
            }
            
        }

        // The switch to the GameRoom state happens in every case, after any effect that was waited
        // on.
        GameStateMgr.instance.SetState(GameStateTypes.GameRoom, true);
    }

    /// <summary>
    /// Shows the named loading effect only when neither tutorial sequence exists; during tutorials
    /// it ends at once.
    /// </summary>
    public IEnumerator LoadingEffect(string prefabName)
    {
        var tu = TutorialMgr.instance.GetComponentInChildren<TUSequenceAdventure>();
        var tur = TutorialMgr.instance.GetComponentInChildren<TURaidSequence>();
        if (null == tu && null == tur)
        {
            // The UI scene is loaded synchronously, held for five seconds of Ev.WaitForSeccond,
            // and then moved under the scene's Level object.
            UIRoot root = WWWLevelLoader.loadSynchronousUiScene(prefabName, null, false);
            yield return new Ev.WaitForSeccond(5.0f);
            root.gameObject.transform.parent = GameObject.FindObjectOfType<Level>().transform;
        }
        yield break ;
    }

    /// <summary>
    /// Stores a party in one legion slot of the ally or enemy legion and gives that slot a fresh
    /// Party; other team types change nothing.
    /// </summary>
    public void SetLegionInfo(PartyInfo partyInfo, int legionSlot, TeamTypes teamtype = TeamTypes.Ally)
    {
        if (null == partyInfo)
        {
            DebugFileLogger.LogError("null == partys");
            return;
        }

        // Slots from LegionSlot.Max upward are rejected; negative slots are not checked here.
        if (legionSlot >= (int)LegionSlot.Max)
        {
            DebugFileLogger.LogError("legionSlot >= (int)LegionSlot.Max");
            return;
        }

        if (teamtype == TeamTypes.Ally)
        {
            currentLegionInfo.partyinfos[legionSlot] = partyInfo;
            // The Party object is replaced each time, so anything built on the old Party for this
            // slot is dropped.
            currentLegion.party[legionSlot] = new Party();
        }
        else if (teamtype == TeamTypes.Enemy)
        {
            currentEnemyLegionInfo.partyinfos[legionSlot] = partyInfo;
            currentEnemyLegion.party[legionSlot] = new Party();
        }
    }

    /// <summary>
    /// Drops both legions and their party infos; SetLegionInfo writes into these containers, so
    /// they must be assigned again before it is used.
    /// </summary>
    public void ClearLegionInfo()
    {
        currentLegionInfo = null;
        currentLegion = null;

        currentEnemyLegionInfo = null;
        currentEnemyLegion = null;
    }
}
