/*
 * Swaps the party member in slot 0 for the first of slots 1 and 2 that is eligible, then restarts
 * the party UI coroutines. Nothing happens outside the GameRoom state, when that state is not a
 * GameRoomState, or when playedFriend is set. Each run makes at most one swap.
 */
using UnityEngine;

public class RunSwapCharacter : Ev.ExBehaviour
{
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (container.owner.IsAlive == false)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        // The state type is checked before the cast, and the null check after the cast catches a
        // type mismatch.
        if (null == GameStateMgr.instance.currentGameState || GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.GameRoom)
        {
            return;
        }

        GameRoomState grs = GameStateMgr.instance.currentGameState as GameRoomState;

        if (null == grs)
        {
            return;
        }

        if (GameMain.instance.playedFriend)
        {
            DebugFileLogger.Log("Can't Swap Friend");
            return;
        }

        // Slot 1 needs party info with a nonzero unitInfoId, a unit with a GameObject, canSwap
        // set, and an inactive GameObject. Only a member who is not currently shown can come in.
        if (GameMain.instance.currentPartyInfo[1] != null && GameMain.instance.currentPartyInfo[1].unitInfoId != 0 &&
            GameMain.instance.currentParty[1] != null && GameMain.instance.currentParty[1].gameObject != null &&
            GameMain.instance.currentParty[1].canSwap && GameMain.instance.currentParty[1].gameObject.activeSelf == false)
        {
            grs.SwapCharacter(GameMain.instance.currentParty[0], true, 1);

            if (grs.uiRoot != null)
            {
                // Without a UI root the swap still happens, but the SkillCoolTime and PartySetting
                // coroutines are not restarted.
                CoroutineEx.StopCoroutineEx(grs.uiRoot, "SkillCoolTime");
                CoroutineEx.StartCoroutineEx(grs.uiRoot, "PartySetting");
            }

            // Returning here means slot 2 is tried only when slot 1 is not eligible.
            return;
        }

        // Slot 2 is checked against the same rules as slot 1.
        if (GameMain.instance.currentPartyInfo[2] != null && GameMain.instance.currentPartyInfo[2].unitInfoId != 0 &&
            GameMain.instance.currentParty[2] != null && GameMain.instance.currentParty[2].gameObject != null &&
            GameMain.instance.currentParty[2].canSwap && GameMain.instance.currentParty[2].gameObject.activeSelf == false)
        {
            grs.SwapCharacter(GameMain.instance.currentParty[0], true, 2);

            if (grs.uiRoot != null)
            {
                CoroutineEx.StopCoroutineEx(grs.uiRoot, "SkillCoolTime");
                CoroutineEx.StartCoroutineEx(grs.uiRoot, "PartySetting");
            }

            return;
        }
    }
}
