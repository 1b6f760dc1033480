/*
 * Handles the reward button of one quest row. It picks the quest list that matches the quest
 * screen's active tab and reads the entry at the 1-based index after '$' in the row's name. It
 * records that entry's quest_id as GameMain.currentQuestId and stops unless the quest's status is
 * QUEST_COMPLETE. Event quests must also fall strictly between their start and end dates,
 * otherwise a popup sends the player back to the lobby. CheckRewardMax then refuses rewards that
 * would push silver or luna past their caps, and only after that does QuestState.OnSendQuestReward
 * send the claim.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class ITEMitm_quest_list : UIRootEx
{
    /// <summary>
    /// Fetched from QuestState's root on each press; its chbQuestInfoType decides which quest list
    /// the row index refers to.
    /// </summary>
    GUIquest guiQuest;

    public void OnButton_btn_reward(GameObject btnobject)
    {           
        if (!canAcceptEvent)
            return;

        // AU Patch : 하루에 퀘스트 보상 받을 수 있는 횟수 제한
        if (!GameMain.instance.canQuestReward)
        {
            return;
        }        

        QuestState questState = GameStateMgr.instance.currentGameState as QuestState;

        if (questState == null)
        {
            return;
        }

        guiQuest = questState.uiRoot as GUIquest;
        if (guiQuest == null)
        {
            return;
        }

        string[] parseString = new string[2];
        parseString = gameObject.name.Split('$');

        if (GameStateMgr.instance.DebugMessage)
        {
            DebugFileLogger.Log("quesrRewardId : " + parseString);
        }

        // A tab value outside these five cases leaves currentQuestId as it was and still goes on
        // to the cap check.
        switch (guiQuest.chbQuestInfoType)
        {
            case QuestInfoTypes.DAILY:
                {
                    // Row ...$2 reads element 1. currentQuestId is set before the status check, so
                    // it changes even when the claim is refused.
                    GameMain.instance.currentQuestId = GameMain.instance.dailyQuestList[(int.Parse(parseString[1]) - 1)].quest_id;

                    if (GameMain.instance.dailyQuestList[int.Parse(parseString[1]) - 1].status != (int)QuestStatus.QUEST_COMPLETE)
                        return;
                }
                break;

            case QuestInfoTypes.WEEKLY:
                {
                    GameMain.instance.currentQuestId = GameMain.instance.weeklyQuestList[(int.Parse(parseString[1]) - 1)].quest_id;

                    if (GameMain.instance.weeklyQuestList[int.Parse(parseString[1]) - 1].status != (int)QuestStatus.QUEST_COMPLETE)
                        return;
                }
                break;

            case QuestInfoTypes.ACHIEVE:
                {
                    GameMain.instance.currentQuestId = GameMain.instance.achieveQuestList[(int.Parse(parseString[1]) - 1)].quest_id;

                    if (GameMain.instance.achieveQuestList[int.Parse(parseString[1]) - 1].status != (int)QuestStatus.QUEST_COMPLETE)
                        return;
                }
                break;

            case QuestInfoTypes.TUTORIAL:
                {
                    GameMain.instance.currentQuestId = GameMain.instance.mainQuestList[(int.Parse(parseString[1]) - 1)].quest_id;

                    if (GameMain.instance.mainQuestList[int.Parse(parseString[1]) - 1].status != (int)QuestStatus.QUEST_COMPLETE)
                        return;
                }
                break;
            case QuestInfoTypes.EVENT:
                {
                    GameMain.instance.currentQuestId = GameMain.instance.eventQuestList[(int.Parse(parseString[1]) - 1)].quest_id;

                    if (GameMain.instance.eventQuestList[int.Parse(parseString[1]) - 1].status != (int)QuestStatus.QUEST_COMPLETE)
                        return;

                    // m_QuestInfoDic is indexed directly, so the event quest's id must be one of
                    // its keys.
                    var eventInfo = GameMain.instance.m_QuestInfoDic[GameMain.instance.currentQuestId];
                    var nowTime = DateTime.UtcNow;
                    // Comparing <= 0 against the start and >= 0 against the end means a claim made
                    // exactly at startDate or endDate is refused; now is taken from
                    // DateTime.UtcNow.
                    if(DateTime.Compare(nowTime, eventInfo.startDate) <= 0 
                        || DateTime.Compare(nowTime, eventInfo.endDate) >= 0)
                    {
                        var popupInfo = new PopupInfo()
                        {
                            taskName = GameMain.instance.GetLocaleString(7060023),
                            message = GameMain.instance.GetLocaleString(7060024),
                            okAction = () =>
                                {
                                    GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
                                }
                        };

                        PopupMgr.instance.Push(popupInfo);
                        return;
                    }
                }
                break;
        }

        if(CheckRewardMax(GameMain.instance.currentQuestId) == false) {
            return;
        }
        questState.OnSendQuestReward();
    }

    /// <summary>
    /// Returns false with a log when the quest has no quest_info entry. Otherwise it walks the
    /// first GetQuestRewardCount keys of GetIconInfo's dictionary, parsing each value as an int
    /// amount.
    /// </summary>
    public bool CheckRewardMax(int questId)
    {
        var questInfo = GameMain.instance.gameData.quest_info.Where(x => x.quest_id == questId).FirstOrDefault();

        if (questInfo == null)
        {
            DebugFileLogger.LogError("questInfo == null");
            return false;
        }

        var iconInfoDic = GameMain.instance.GetIconInfo(questInfo);
        var keyList = new List<string>(iconInfoDic.Keys);
        var iconCount = GameMain.instance.GetQuestRewardCount(questInfo);

        for (var count = 0; count < iconCount; count++)
        {
            // Silver is capped at 9999999 after adding the reward; for example, 9999990 silver
            // plus a 20 silver reward gives 10000010, so the popup is pushed and false returned.
            // The method returns at the first reward over its cap, so only one popup is shown.
            if (keyList[count] == "icon_silver" && (int)GameMain.instance.clientInfo.wallet.silver + int.Parse(iconInfoDic[keyList[count]]) > 9999999)
            {
                var popupInfo = new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString(7120001),
                    message = GameMain.instance.GetLocaleString(7090006)
                };

                PopupMgr.instance.Push(popupInfo);
                return false;
            }

            // Luna uses the same check with a cap of 99999.
            if (keyList[count] == "icon_luna" && (int)GameMain.instance.clientInfo.wallet.luna + int.Parse(iconInfoDic[keyList[count]]) > 99999)
            {
                var popupInfo = new PopupInfo()
                {
                    taskName = GameMain.instance.GetLocaleString(7120001),
                    message = GameMain.instance.GetLocaleString(7090009)
                };

                PopupMgr.instance.Push(popupInfo);
                return false;
            }
        }

        return true;
    }
}
