/*
 * Counts down one suppression using whole-second integer times. Init copies the map, slot, start
 * time and duration, takes the current UTC time from GameTime, and starts WaitCompleteSuppression.
 * That coroutine adds one to the current time each second until the elapsed time reaches the
 * duration. Stop halts the countdown, and Release also resets the ids and times to -1.
 */
using UnityEngine;
using System.Collections;

public class Suppression : MonoBehaviour
{
    public SuppressionStatusTypes status;

    // 탄압 정보 id
    public int id = -1;

    // 탄압 맵 id
    private int m_MapId = -1;

    // 해당 동료 슬롯
    private int m_SuppressionSlot = -1;

    // 시작 시간
    private int m_StartTime = -1;

    // 지속 시간
    private int m_Duration = -1;

    // 현재 시간
    private int m_CurrentTime = -1;

    public int mapId
    {
        get {return m_MapId;}
    }

    public int partySlot
    {
        get {return m_SuppressionSlot;}
    }

    public int startTime
    {
        get {return m_StartTime;}
    }

    public int duration
    {
        get {return m_Duration;}
    }

    public int currentTime
    {
        get {return m_CurrentTime;}
    }

    public void Init(SuppressionData suppressionData, int id)
    {
        this.id = id;
        m_MapId = suppressionData.mapId;
        m_SuppressionSlot = suppressionData.suppressionSlot;
        m_StartTime = suppressionData.startTime;
        m_Duration = suppressionData.duration;
        m_CurrentTime = GameTime.GetCurrntUTCTime();

        CoroutineEx.StartCoroutineEx(this, "WaitCompleteSuppression");
    }

    /// <summary>
    /// 탄압 상태 해제 대기
    /// </summary>
    public IEnumerator WaitCompleteSuppression()
    {
        while(true)
        {
            // 탄압 지속 시간이 지나면 탄압 상태 해제
            if (m_CurrentTime - m_StartTime >= m_Duration)
            {
                // 탄압 상태 해제
                yield return "break";
            }

            yield return new Ev.WaitForSeccond(1.0f);
            // The count only moves while the coroutine runs, so time spent paused by Stop is not
            // counted.
            ++m_CurrentTime;            
        }
    }

    public void Stop()
    {
        CoroutineEx.StopAllCoroutineEx(this);
    }

    public void Release()
    {
        CoroutineEx.StopAllCoroutineEx(this);
        id = -1;
        m_MapId = -1;
        m_SuppressionSlot = -1;
        m_StartTime = -1;
        m_Duration = -1;
    }
}
