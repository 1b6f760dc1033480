/*
 * Implements a timed condition. Initialize arms a WaitingTime coroutine through CoroutineEx, and
 * CheckCondition only reports m_OverTime. m_OverTime is reset to false only when time is positive
 * and the target is alive; otherwise the condition passes at once. With syncRound set, the
 * countdown waits for RoundMgr to have a current round and for that round to be playing. When the
 * wait ends, the flag is set and the target GameObject may receive a message named by functionName
 * or a default name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ev;
public class ChkTime : Ev.ExCondition
{
    private void OnDestroy()
    {
        this.m_Current = null;
    }

    public override void Initialize(Ev.Expression exp)
    {
        base.Initialize(exp);
        // Setting this before the checks means each early return below leaves the condition
        // already passing.
        this.m_OverTime = true;
        // float.Epsilon is the smallest positive float, so any time of zero or less stops here.
        if (float.Epsilon > this.time)
        {
            DebugFileLogger.LogError("Mathf.Epsilon > time");
            return;
        }
        if (this.target == null)
        {
            DebugFileLogger.LogError("null == target in ChkTime::Initialize");
            return;
        }
        if (this.target.IsAlive == false)
        {
            DebugFileLogger.LogError("target.IsAlive == false");
            return;
        }
        this.m_OverTime = false;
        // Stopping an existing WaitingTime first means a repeated Initialize restarts the timer
        // rather than adding a second one.
        if (CoroutineEx.IsCoroutineEx(this, "WaitingTime"))
        {
            CoroutineEx.StopCoroutineEx(this, "WaitingTime");
        }
        // The array order matches WaitingTime's parameters, syncRound then time.
        object[] arguments = new object[] { this.syncRound, this.time };
        CoroutineEx.StartCoroutineEx(this, "WaitingTime", arguments);
    }

    /// <summary>
    /// syncRound and time arrive as copies, so changing the fields after the start does not affect
    /// a running timer.
    /// </summary>
    private IEnumerator WaitingTime(bool syncRound, float time)
    {
        if (float.Epsilon > time)
        {
            yield return "break";
        }
        if (syncRound)
        {
            // The round is captured once it exists, and the wait starts only after it reports
            // isPlaying, so time counts from round start, not from Initialize.
            yield return new WaitForCondition(() => RoundMgr.instance.current != null);
            this.m_Current = RoundMgr.instance.current;
            yield return new WaitForCondition(() => this.m_Current.isPlaying);
        }
        yield return new WaitForSeccond(time);
        // The flag turns true before the legion and target checks, so the condition passes even if
        // no message is sent.
        this.m_OverTime = true;
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            if (GameMain.instance.deathLegionTeam != TeamTypes.None)
            {
                yield return "break";
            }
        }
        if (this.target != null)
        {
            if (this.target.IsAlive)
            {
                string messageName;
                // An empty functionName falls back to the default name, and DontRequireReceiver
                // means no error is raised if nothing handles the message.
                if (this.functionName.Length == 0)
                {
                    messageName = "OnComplateChkTime";
                }
                else
                {
                    messageName = this.functionName;
                }
                this.target.Target.SendMessage(messageName, null, SendMessageOptions.DontRequireReceiver);
            }
        }
        yield break;
    }

    public override bool CheckCondition(Ev.ExContainer container)
    {
        return this.m_OverTime;
    }

    public float time;
    public Ev.WeakReferenceEx<GameObject> target;
    private bool m_OverTime;
    public bool syncRound = true;
    public string functionName = string.Empty;
    public bool isDisplayTime;
    public DisplayRoundTimeTypes displayRoundTimeType = DisplayRoundTimeTypes.Back;
    private Round m_Current;
}
