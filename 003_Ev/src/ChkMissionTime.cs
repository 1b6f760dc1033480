/*
 * Run starts the TimeFlow coroutine, which waits missionData.time, and isClear reports
 * IsCoroutineEx for that coroutine's name.
 */
using System.Collections;

using Ev;

public class ChkMissionTime : Mission
{
	public override bool isClear
	{
		get
		{
			return this.IsCoroutineEx("TimeFlow");
		}
	}

	public override void Run()
	{
		this.StartCoroutineEx("TimeFlow", null, null);
	}

	public IEnumerator TimeFlow()
	{
		yield return new WaitForSeccond(missionData.time);
	}
}
