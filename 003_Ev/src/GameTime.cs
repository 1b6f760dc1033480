using System;
using UnityEngine;

/// <summary>
/// The game's clocks and dates. playTime is Time.time without the time spent in Pause; the stage
/// and round clocks run on playTime from StartStage/StartRound and stand still at
/// EndStage/EndRound. Dates follow the server's clock once SetUTCStandard has been given the
/// server time (unix seconds).
/// </summary>
public static class GameTime
{
    public enum StringType
    {
        M_S_NUMBER,
    }

    public static bool pause
    {
        get
        {
            return m_Pause;
        }
    }

    public static float gameTime
    {
        get
        {
            return Time.time;
        }
    }

    /// <summary>
    /// This frame's Time.deltaTime, 0 while paused.
    /// </summary>
    public static float delta
    {
        get
        {
            return m_Pause ? 0f : Time.deltaTime;
        }
    }

    public static float ignoreTimeSclaeTime
    {
        get
        {
            return Time.unscaledTime;
        }
    }

    public static float playTime
    {
        get
        {
            float pausedTime = m_PausedTime;
            if (m_Pause)
            {
                pausedTime += Time.time - m_PauseStartTime;
            }
            return Time.time - pausedTime;
        }
    }

    public static float stageTime
    {
        get
        {
            return (m_StageRunning ? playTime : m_StageEndTime) - m_StageStartTime;
        }
    }

    public static float roundTime
    {
        get
        {
            return (m_RoundRunning ? playTime : m_RoundEndTime) - m_RoundStartTime;
        }
    }

    public static void Pause()
    {
        if (m_Pause)
        {
            return;
        }
        m_Pause = true;
        m_PauseStartTime = Time.time;
    }

    public static void Resume()
    {
        if (false == m_Pause)
        {
            return;
        }
        m_PausedTime += Time.time - m_PauseStartTime;
        m_Pause = false;
    }

    public static void StartStage()
    {
        m_StageStartTime = playTime;
        m_StageRunning = true;
    }

    public static void EndStage()
    {
        if (false == m_StageRunning)
        {
            return;
        }
        m_StageEndTime = playTime;
        m_StageRunning = false;
    }

    public static void StartRound()
    {
        m_RoundStartTime = playTime;
        m_RoundRunning = true;
    }

    public static void EndRound()
    {
        if (false == m_RoundRunning)
        {
            return;
        }
        m_RoundEndTime = playTime;
        m_RoundRunning = false;
    }

    /// <summary>
    /// Sets the round clock back to 0; a running round goes on counting from now.
    /// </summary>
    public static void RoundTimeClear()
    {
        m_RoundStartTime = playTime;
        m_RoundEndTime = m_RoundStartTime;
    }

    /// <summary>
    /// Takes the server's current time (unix seconds); the dates below follow it from then on.
    /// </summary>
    public static void SetUTCStandard(ulong serverTime)
    {
        m_ServerOffset = (long)serverTime - GetUnixTime(DateTime.UtcNow);
    }

    /// <summary>
    /// The server's current time in unix seconds.
    /// </summary>
    public static int GetCurrntUTCTime()
    {
        return (int)(GetUnixTime(DateTime.UtcNow) + m_ServerOffset);
    }

    /// <summary>
    /// The server's current time as a local date.
    /// </summary>
    public static DateTime GetCurrentDateTime()
    {
        return DateTime.Now.AddSeconds(m_ServerOffset);
    }

    public static int GetCurrentmonth()
    {
        return GetCurrentDateTime().Month;
    }

    public static uint GetUnixTime(DateTime dateTime)
    {
        return (uint)(dateTime.ToUniversalTime() - UnixEpoch).TotalSeconds;
    }

    /// <summary>
    /// A UTC date; a number of seconds smaller than a date gives 1970-01-01 plus that span.
    /// </summary>
    public static DateTime GetDateTimeFromUnixTime(uint unixTime)
    {
        return UnixEpoch.AddSeconds(unixTime);
    }

    /// <summary>
    /// Seconds left until the given server time (unix seconds); below 0 once it has passed.
    /// </summary>
    public static long UTC2Sec(ulong utcTime)
    {
        return (long)utcTime - GetCurrntUTCTime();
    }

    public static long Seconds2Days(long seconds)
    {
        return seconds / SecondsPerDay;
    }

    public static long Seconds2Hours(long seconds)
    {
        return seconds / SecondsPerHour;
    }

    public static int Hours2Seconds(int hours)
    {
        return hours * SecondsPerHour;
    }

    /// <summary>
    /// A span given as a date from the unix epoch (GetDateTimeFromUnixTime of a number of
    /// seconds), written as minutes and seconds, e.g. 00:05.
    /// </summary>
    public static string CoolTimeConveter(StringType type, DateTime time)
    {
        TimeSpan span = time - UnixEpoch;
        return string.Format("{0:00}:{1:00}", (int)span.TotalMinutes, span.Seconds);
    }

    /// <summary>
    /// How long ago the last login (unix seconds) was, in whole days, hours or minutes; "-" when
    /// there is no login time.
    /// </summary>
    public static string GetLastLoginTime(uint lastLoginTime)
    {
        if (0 == lastLoginTime)
        {
            return "-";
        }

        long seconds = Math.Max(0L, (long)GetCurrntUTCTime() - lastLoginTime);
        long days = Seconds2Days(seconds);
        if (days > 0)
        {
            return days + "d";
        }
        long hours = Seconds2Hours(seconds);
        if (hours > 0)
        {
            return hours + "h";
        }
        return (seconds / 60) + "m";
    }

    private const int SecondsPerHour = 60 * 60;
    private const int SecondsPerDay = 24 * SecondsPerHour;
    private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    private static bool m_Pause;
    private static float m_PauseStartTime;
    private static float m_PausedTime;
    private static float m_StageStartTime;
    private static float m_StageEndTime;
    private static bool m_StageRunning;
    private static float m_RoundStartTime;
    private static float m_RoundEndTime;
    private static bool m_RoundRunning;
    private static long m_ServerOffset;
}
