/*
 * Switches the game room's skybox. Both Initialize overloads copy the same five settings (change
 * type, duration, cycle, texture and next texture) from AI or skill behaviour data. RunBehaviour
 * validates them and the current game state, then hands all five to GameRoomState.ChangSkyBox.
 */
using UnityEngine;

public class RunChangeSkyBox : Ev.ExBehaviour
{
    public SkyBoxChangeTypes skyBoxChangeType;
    public float duration = 0;
    public int cycle = 0;
    public string textureName = string.Empty;
    public string nextTextureName = string.Empty;

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        this.skyBoxChangeType = behave.skyBoxChangeTypes;
        this.duration = behave.duration;
        this.textureName = behave.textureName;
        this.nextTextureName = behave.nextTextureName;
        this.cycle = behave.cycle;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.skyBoxChangeType = behave.skyBoxChangeTypes;
        this.duration = behave.duration;
        this.textureName = behave.textureName;
        this.nextTextureName = behave.nextTextureName;
        this.cycle = behave.cycle;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        // A change type of None or an empty textureName aborts with a log. nextTextureName has no
        // such check and is passed on even when empty.
        if (skyBoxChangeType == SkyBoxChangeTypes.None)
        {
            DebugFileLogger.LogError("skyBoxChangeType == SkyBoxChangeTypes.None");
            return;
        }

        if (string.IsNullOrEmpty(textureName))
        {
            DebugFileLogger.LogError("TextureName is null");
            return;
        }

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // The as-cast yields null when the current state is absent or is not a GameRoomState, so
        // both cases end at the null check below.
        var gameroomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameroomState)
        {
            DebugFileLogger.LogError("null == gameroomState");
            return;
        }

        gameroomState.ChangSkyBox(textureName, skyBoxChangeType, duration, cycle, nextTextureName);
    }     
}
