/*
 * A won round calls WinLegionRound and then sets the ally win mark; a lost round only sets the
 * enemy mark.
 */
using UnityEngine;
using Ev;

public class RunLegionRoundResult : ExBehaviour
{
	public bool isWin;


	public RunLegionRoundResult() {}

	public override void RunBehaviour(ExContainer container)
	{
		if(isWin)
		{
			GameMain.instance.WinLegionRound();
			GameMain.instance.SettingWinMark(TeamTypes.Ally);
		}
		else
		{
			GameMain.instance.SettingWinMark(TeamTypes.Enemy);
		}
	}
}
