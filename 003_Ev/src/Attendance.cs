/*
 * Holds attendance state: server time, quests, attendance count, last time, and four new-entry
 * flags that start at None.
 */
using UnityEngine;
using System.Collections.Generic;
using lego;

public class Attendance
{
    public int servertime = 0; //ミニゲーム並び替えと補填クエストに使用
    /// <summary>
    /// Starts as an empty list, so it can be iterated before any quest is added.
    /// </summary>
    public List<Quest> quest = new List<Quest>();
    public int attendanceCount = 0;
    public float lastTime = 0;
    public AttendanceNewCheck NewAlbumCheck = AttendanceNewCheck.None;
    public AttendanceNewCheck NewItemAlbumCheck = AttendanceNewCheck.None;
    public AttendanceNewCheck NewGiftCheck = AttendanceNewCheck.None;
    public AttendanceNewCheck NewFriendCheck = AttendanceNewCheck.None;
}
