/*
 * Settles a drawn legion round by comparing each side's share of remaining health. It sums current
 * plus bonus HP against max plus bonus HP for both parties. The side with the lower ratio becomes
 * the dead legion team, and its units play the disappear action; on a tie, the enemy side is the
 * one marked. Nothing happens if a dead team is already recorded.
 */
using UnityEngine;
using Ev;

public class RunLegionDrawRound : ExBehaviour
{
	public RunLegionDrawRound()
	{

	}

	void OnDestroy()
	{
	}
	
	public override void RunBehaviour(ExContainer container)
	{
		if(null == container)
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
		// Once a team is recorded, repeated calls change nothing.
		if(GameMain.instance.deathLegionTeam != TeamTypes.None) return;
		
		int allyMaxHP = 0;
		int enemyMaxHP = 0;
		
		int allyHP = 0;
		int enemyHP = 0;
		
		
		GameMain.instance.currentParty.Each(x=> 
		                                    {
			if(x != null)
			{
				allyMaxHP += (x.maxHP + x.additionalMaxHP);
				allyHP += (x.hp + x.additionalHP);
			}
		});
		
		GameMain.instance.enemyPlayerParty.Each(x=> 
		                                        {
			if(x != null)
			{
				enemyMaxHP += (x.maxHP + x.additionalMaxHP);
				enemyHP += (x.hp + x.additionalHP);
			}
		});
		
		// Example: ally 300 of 600 gives 0.5 and enemy 200 of 500 gives 0.4, so isEnemyWin is true
		// and the enemy party is removed below.
		float allyHPpercent = (float)allyHP / (float)allyMaxHP;
		float enemyHPpercent = (float)enemyHP / (float)enemyMaxHP;
		
		bool isEnemyWin = allyHPpercent < enemyHPpercent ? false : true;
		
		if(isEnemyWin)
		{
			GameMain.instance.deathLegionTeam = TeamTypes.Enemy;
			
			GameMain.instance.enemyPlayerParty.Each(x=> 
			                                        {
				if(x != null)
				{
					x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true, false);
				}
			});
		}
		else
		{
			GameMain.instance.deathLegionTeam = TeamTypes.Ally;
			
			GameMain.instance.currentParty.Each(x=> 
			                                    {
				if(x != null)
				{
					x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true, false);
				}
			});
		}
	}
}
