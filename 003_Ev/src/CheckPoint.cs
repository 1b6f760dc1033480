/*
 * Profiles a span of code: Before stores a time, managed-heap and texture snapshot under a name,
 * and After takes the same readings and reports the differences to the debug log and a text file
 * under persistentDataPath. Snapshots live in a static dictionary, so a repeated Before overwrites
 * one and After leaves it in place. StartTracking must run first or file output is skipped; Check
 * logs a single absolute reading.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System;

/// <summary>
/// CHECK POINT
/// 메모리 체크하고 텍스쳐 몇개쓰는지 쉽게보여줌
/// 사용법
///     CheckPoint.StartTracking();
///     CheckPoint.Before("PippiStartFunc");
///     ========================
///     Start()
///     {
///         InitializeBackground();
///     }
///     ========================
///     CheckPoint.After("PippiStartFunc", "InitializeBackground");
/// 감지 못하는것 리소스 로드같은거 에셋번들&리소스는 오브젝트를 두개로 쪼개기때문에 못잡음.
/// </summary>
public static class CheckPoint
{
    /// <summary>
    /// Each StartTracking call replaces this with a writer on a freshly created file, so earlier
    /// contents are lost.
    /// </summary>
    public static StreamWriter file_writer = null;
    public static string path = null;
    /// <summary>
    /// Passed to GC.GetTotalMemory; true lets it collect before reporting, giving steadier but
    /// slower readings.
    /// </summary>
    public static bool wait_gc_collect = true;

    /// <summary>
    /// before,after를 두번이상 호출할 가능성이 있기때문에 캐쉬해둠.
    /// </summary>
    static Dictionary<string, checkinfo> check_items = new Dictionary<string, checkinfo>();

    /// <summary>
    /// 텍스쳐 사용량 체크
    /// </summary>
    public class TextureInfo
    {
        public int count;
        public int size;
        public TextureInfo() { count = 0; size = 0; }
        public TextureInfo(int count, int size) { this.count = count; this.size = size; }

        public override string ToString()
        {
            return string.Format("{0} / {1}", count, size);
        }

        /// <summary>
        /// A null snapshot on either side yields null, which string.Format prints as empty; e.g.
        /// count 12 minus count 10 gives a count of 2.
        /// </summary>
        public static TextureInfo operator -(TextureInfo lhs, TextureInfo rhs)
        {
            if (lhs == null || rhs == null)
            {
                return null;
            }
            return new TextureInfo(lhs.count - rhs.count, lhs.size - rhs.size);
        }
    }

    public static void StartTracking()
    {
        path = string.Format("{0}/{1}", Application.persistentDataPath, "CheckPointTracker.txt");
        file_writer = null;
        file_writer = File.CreateText(path);
    }

    public static void Initailize()
    {
        StartTracking();
    }

    public static void Write(string content)
    {
        // Nothing is written until StartTracking has set path and created the file.
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
            return;

        file_writer.WriteLine(content);
        file_writer.Flush();
    }

    /// <summary>
    /// 텍스쳐 사용량 가져옴.
    /// 모든 Texture 를 FindObjectsOfTypeAll 함.
    /// </summary>
    public static TextureInfo GetTextureInfo()
    {
        // FindObjectsOfTypeAll also returns loaded textures that no scene object uses, so the
        // count covers all textures in memory; each name is also sent to the file and the log.
        var collection = Resources.FindObjectsOfTypeAll(typeof(Texture));
        int count = 0;
        int size = 0;
        StringBuilder sb = new StringBuilder();
        foreach (Texture texture in collection)
        {
            ++count;
            if (!string.IsNullOrEmpty(texture.name))
            {
                sb.Append(string.Format("Texture name : {0} \n", texture.name));
            }
        }
        Write(sb.ToString());
        DebugFileLogger.Log(sb.ToString());
        return new TextureInfo(count, size);
    }

    /// <summary>
    /// With check_memory false the heap figure stays 0, and with check_texture false the texture
    /// snapshot stays null; After repeats whichever measurements were chosen here.
    /// </summary>
    public static void Before(string method_name, bool check_memory = true, bool check_texture = true)
    {
        long before_tick = System.DateTime.Now.Ticks;

        long before_mem = 0;
        TextureInfo before_texture = null;

        if (check_memory)
        {
            // Collecting first keeps garbage left from earlier work out of the measurement.
            System.GC.Collect();
            before_mem = System.GC.GetTotalMemory(wait_gc_collect);
        }

        if (check_texture)
        {
            before_texture = GetTextureInfo();
        }

        checkinfo ci;
        if (check_items.TryGetValue(method_name, out ci))
        {
            ci.before_mem = before_mem;
            ci.before_texture = before_texture;
            ci.before_tick = before_tick;
            ci.check_memory = check_memory;
            ci.check_texture = check_texture;
            // checkinfo is a struct, so TryGetValue hands back a copy that must be stored again
            // for the changes to stick.
            check_items[method_name] = ci;
        }
        else
        {
            ci = new checkinfo();
            ci.before_mem = before_mem;
            ci.before_texture = before_texture;
            ci.before_tick = before_tick;
            ci.check_memory = check_memory;
            ci.check_texture = check_texture;
            check_items.Add(method_name, ci);
        }
    }

    /// <summary>
    /// 틱을 초 단위로 바꿈.
    /// </summary>
    static double ConverNanoSecToSec(long tick)
    {
        // A tick is 100 ns, so 15,000,000 ticks gives 1.5 seconds.
        System.TimeSpan TS = System.TimeSpan.FromTicks(tick);
        // total Secconds
        double Secconds = TS.TotalSeconds;
        return Secconds;
    }

    public static void After(string method_name, string msg)
    {
        checkinfo ci;
        if (check_items.TryGetValue(method_name, out ci))
        {
            long after_tick = System.DateTime.Now.Ticks;

            long after_mem = 0;
            TextureInfo after_texture = null;

            if (ci.check_memory)
            {
                System.GC.Collect();
                after_mem = System.GC.GetTotalMemory(wait_gc_collect);
            }

            if (ci.check_texture)
            {
                after_texture = GetTextureInfo();
            }
            // Time is printed in seconds with eight decimals; memory is the heap difference in
            // bytes.
            string content = string.Format("[CheckPoint] msg:{0} / tick:{1:F8} / mem:{2} / texture:{3}", msg, ConverNanoSecToSec(after_tick - ci.before_tick), after_mem - ci.before_mem, after_texture - ci.before_texture);
            DebugFileLogger.Log(content);
            Write(content);
        }
        else
        {
            // An After without a prior Before for that name only warns and measures nothing.
            string content = "you never called before method as " + method_name;
            DebugFileLogger.LogWarning(content);
            Write(content);
        }
    }

    /// <summary>
    ///  현재 시간, 메모리, 텍스쳐 정보
    /// </summary>
    /// <param name="msg"></param>
    public static void Check(string msg)
    {
        System.DateTime now = System.DateTime.Now;

        System.GC.Collect();
        long mem = System.GC.GetTotalMemory(wait_gc_collect);

        // Check를 써서 텍스쳐 사이즈를 체크해도 정확한 값이 나오지 않습니다.
        TextureInfo tex = GetTextureInfo();
        string content = string.Format("[CheckPoint] msg:{0} / tick:{1} / mem:{2} / {3}", msg, now.ToLongTimeString(), mem, tex);
        DebugFileLogger.Log(content);
        Write(content);
    }

    struct checkinfo
    {
        public long before_tick;
        public long before_mem;
        public TextureInfo before_texture;
        public bool check_memory;
        public bool check_texture;
    }
}
