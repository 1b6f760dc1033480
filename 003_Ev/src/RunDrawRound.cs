/*
 * Settles a drawn round by comparing the remaining HP ratio of the first unit in each party and
 * removing the loser. Both current and maximum HP include their additional amounts, and ties go to
 * the player's side.
 */
using UnityEngine;

public class RunDrawRound : Ev.ExBehaviour
{
    void OnDestroy()
    {
    }
    
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if(GameMain.instance.currentParty == null)
        {
            DebugFileLogger.LogError("ameMain.instance.currentParty == null ");
            return;
        }

        if(GameMain.instance.enemyPlayerParty == null)
        {
            DebugFileLogger.LogError("GameMain.instance.enemyPlayerParty == null");
            return;
        }

        int maxHP1 = GameMain.instance.currentParty[0].maxHP + GameMain.instance.currentParty[0].additionalMaxHP;
        int maxHP2 = GameMain.instance.enemyPlayerParty[0].maxHP + GameMain.instance.enemyPlayerParty[0].additionalMaxHP;

        int hp1 = GameMain.instance.currentParty[0].hp + GameMain.instance.currentParty[0].additionalHP;
        int hp2 = GameMain.instance.enemyPlayerParty[0].hp + GameMain.instance.enemyPlayerParty[0].additionalHP;

        float percentage1 = (float)hp1 / (float)maxHP1;
        float percentage2 = (float)hp2 / (float)maxHP2;

        // result is true when the player's ratio is at least the enemy's. Example: the player at
        // 300 of 1000 gives 0.3 and the enemy at 250 of 500 gives 0.5, so result is false and the
        // player's unit is zeroed.
        bool result = percentage1 < percentage2 ? false : true;

        if (result == false)
        {
            // The losing unit's hp is set to 0 before DisappearAction is requested with flags
            // true, true, false.
            GameMain.instance.currentParty[0].hp = 0;
            GameMain.instance.currentParty[0].fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true, false);
        }
        else
        {
            GameMain.instance.enemyPlayerParty[0].hp = 0;
            GameMain.instance.enemyPlayerParty[0].fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true, false);
        }        
    }
}
