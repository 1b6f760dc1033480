/*
 * Chooses which reinforce mode to enter for the current inventory character: normal, upper or
 * transcendence. Each button first releases the custom popup and clears the queue, then checks the
 * character. A failed check pushes a message popup and stays on the current screen. A passed check
 * stores the mode in GameMain.reinforceSubType, calls the party screen's RemainPopup through
 * RemainPopup, and switches to the Reinforce state, in that order.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GUIdlg_reinforce_ready : UIRootEx
{
    public override void Initialize()
    {
        base.Initialize();
    }

    #region Callback

    public void OnButton_btn_reinforce(GameObject btnobject)
    {
        // Popups are closed before the checks, so a failure message pushed afterwards survives the
        // Clear.
        PopupMgr.instance.ReleaseCustomPopup();
        PopupMgr.instance.Clear();

        // Normal mode is open only below reinforce 5; from 5 on, it shows the full message
        // instead. If the locale text is missing, an error is logged and no popup is shown.
        if (GameMain.instance.currentInvenCharacter.reinforce >= 5)
        {
            string message = GameMain.instance.GetLocaleString(LocalizingTextIndex.ReinforceUpperFullRarityMessage);

            if (string.IsNullOrEmpty(message))
            {
                DebugFileLogger.LogError("LocalizingTextIndex.ReinforceUpperFullRarityMessage is null or empty");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message });

            return;
        }

        GameMain.instance.reinforceSubType = ReinforceSubTypes.Normal;

        RemainPopup();

        GameStateMgr.instance.SetState(GameStateTypes.Reinforce, true);
    }

    public void OnButton_btn_plus_reinforce(GameObject btnobject)
    {
        PopupMgr.instance.ReleaseCustomPopup();
        PopupMgr.instance.Clear();

        // Upper mode needs reinforce of at least 5 and rarity of at least 6.
        if (GameMain.instance.currentInvenCharacter.reinforce < 5 || GameMain.instance.currentInvenCharacter.rarity < 6)
        {
            string message = GameMain.instance.GetLocaleString(LocalizingTextIndex.ReinforceUpperLowRarityMessage);

            if (string.IsNullOrEmpty(message))
            {
                DebugFileLogger.LogError("LocalizingTextIndex.ReinforceUpperLowRarityMessage is null or empty");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message });

            return;
        }


        // The character's reinforce pattern comes from character_master, or is 0 when no row
        // matches, and the number of reinforce rows for that pattern is the cap. For example, with
        // 8 rows a character at reinforce 7 may go on, while one at 8 gets the full-try message.
        int reinforcePattern = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.characterId).Select(x => x.reinforce_pattern).FirstOrDefault();

        IEnumerable<lego.REINFORCE> queriedRestCount = GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(x => x.reinforce_id == reinforcePattern);

        if (queriedRestCount.Count() <= 0)
        {
            DebugFileLogger.LogError("QueriedRestCount.Count() <= 0");
            return;
        }

        if (GameMain.instance.currentInvenCharacter.reinforce >= queriedRestCount.Count())
        {
            string message = GameMain.instance.GetLocaleString(LocalizingTextIndex.ReinforceUpperFullTryMessage);

            if (string.IsNullOrEmpty(message))
            {
                DebugFileLogger.LogError("LocalizingTextIndex.ReinforceUpperFullTryMessage is null or empty");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = message });

            return;
        }

        GameMain.instance.reinforceSubType = ReinforceSubTypes.Upper;

        RemainPopup();

        GameStateMgr.instance.SetState(GameStateTypes.Reinforce, true);
    }

    public void OnButton_btn_super_reinforce(GameObject btnobject)
    {
        PopupMgr.instance.ReleaseCustomPopup();
        PopupMgr.instance.Clear();

        if (CheckSuperReinforce() == false)
        {
            return;
        }

        GameMain.instance.reinforceSubType = ReinforceSubTypes.Transcendence;

        RemainPopup();

        GameStateMgr.instance.SetState(GameStateTypes.Reinforce, true);
    }

    /// <summary>
    /// Passes only when rarity is at least 6, level has reached MaxLevel, awaken is above 0 and
    /// transcendence is below the transcendence table's row count. The first three failures share
    /// one message; the last has its own.
    /// </summary>
    private bool CheckSuperReinforce()
    {
        if (GameMain.instance.currentInvenCharacter.rarity < 6)
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7020340) });
            return false;
        }

        if (GameMain.instance.currentInvenCharacter.MaxLevel > GameMain.instance.currentInvenCharacter.level)
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7020340) });
            return false;
        }

        if (GameMain.instance.currentInvenCharacter.awaken <= 0)
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7020340) });
            return false;
        }

        int totalCount = GameMain.instance.gameData.transcendence.Count();
        if (GameMain.instance.currentInvenCharacter.transcendence >= totalCount)
        {
            PopupMgr.instance.Push(new PopupInfo() { taskName = GameMain.instance.GetLocaleString(8000339), message = GameMain.instance.GetLocaleString(7020335) });
            return false;
        }
        return true;
    }

    /// <summary>
    /// Passes the call on to the current root when it is a GUIparty. Any other root logs an error,
    /// and the caller still changes state.
    /// </summary>
    private void RemainPopup()
    {
        UIRootEx uiRoot = GameMain.instance.GetCurrentRoot();

        if (uiRoot == null)
        {
            DebugFileLogger.LogError("uiRoot == null");
            return;
        }

        GUIparty partyRoot = uiRoot as GUIparty;

        if (partyRoot == null)
        {
            DebugFileLogger.LogError("partyRoot == null");
            return;
        }

        partyRoot.RemainPopup();
    }
    /// <summary>
    /// Close unloads the dialog before releasing and clearing popups, and does not change state.
    /// </summary>
    public void OnButton_btn_close(GameObject btnobject)
    {
        GUIMgr.instance.UnLoad("dlg_reinforce_ready");
        PopupMgr.instance.ReleaseCustomPopup();
        PopupMgr.instance.Clear();
    }
    #endregion
}
