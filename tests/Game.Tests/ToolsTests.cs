using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

// The development tools (flow.md §4 I), each started as the Player starts it (--scene) and worked through its IMGUI
// windows with the Player's inputs (--gui, --click, --key, --pick), with Application.dataPath and the persistent folder
// in a temporary folder. The map tool's camera looks down on the picking plane: the screen's middle (640,360) is the
// world's origin, and 100 pixels to the right is 8 units along x.
[Collection("game")]
public class ToolsTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "toolstests-" + Guid.NewGuid().ToString("N"));

    // Two points placed in add mode (M): Node1 at x = 8, Node2 at x = -8.
    private static readonly string[] TwoPoints = { "key:M", "click:740,360", "click:540,360", "key:M" };

    public ToolsTests()
    {
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", folder);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
        PlayerLoop.Reset();
        Player.Scenes.Register();
        // No tool waits on time: frames run as fast as they go.
        Player.Program.Speed = 1000;
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        Player.Program.Speed = 1;
        FileBrowser.pick = null;
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        try { Directory.Delete(folder, true); } catch (IOException) { }
    }

    // I1: points placed by clicks, the first made a Player spawn point and the start point of a new pattern whose camera
    // point is the second, both grouped, saved to Design/XML/Map/forest.xml; Load clears the tool and builds it again
    // from the file (positions as the file rounds them).
    [Fact]
    public void MapToolSavesPointsGroupsAndASpawnAndLoadsThemBack()
    {
        Scene("MapTool", new[] { "gui:Map=Map/forest", "gui:Load Map" }.Concat(TwoPoints).Concat(new[] { "click:740,360",
            "gui:SapwnPoint", "gui:Player", "gui:New Pattern", "gui:Pattern1", "gui:Add Start Point", "gui:Camera Point=Node2",
            "key:A", "key:G", "gui:Name=forest", "gui:Save" }).ToArray());
        string file = Path.Combine(folder, "Design", "XML", "Map", "forest.xml");
        Assert.True(File.Exists(file));

        Press("gui:Load", "gui: + ", "gui: + ");
        Assert.Contains("Complete Load", GUI.shown);
        Assert.Contains("Convex1(None)", GUI.shown);
        Assert.Contains("Node1", GUI.shown);
        Assert.Contains("Pattern1", GUI.shown);
        MapPoint spawn = GameObject.Find("Node1").GetComponent<MapPoint>();
        Assert.Equal(8.02f, spawn.transform.position.x, 3);
        Assert.Equal(MapPointTypes.SapwnPoint, spawn.mapPointType);
        Assert.Equal(CharacterTypes.Player, spawn.mapSpawnInfo.characterType);
        Assert.Equal(1, spawn.groupId);
        Assert.Equal(1, GameObject.Find("Node2").GetComponent<MapPoint>().groupId);
        MapPattern pattern = MapMgr.instance.GetPattern("Pattern1");
        Assert.Equal("Node2", pattern.patternInfo.startCameraPoint);
        Assert.Equal(new[] { spawn.id }, pattern.patternInfo.startPoints);
    }

    // A file that is not a map (a camera preset under the map's name) is refused: the tool is left cleared, nothing loaded.
    [Fact]
    public void MapToolRefusesAFileThatIsNoMap()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Design", "XML", "Map"));
        File.WriteAllText(Path.Combine(folder, "Design", "XML", "Map", "arena.xml"),
            "<Root><Infos><Name Value=\"arena\" /><Points><_1><ID Value=\"1\" /><Name Value=\"Node1\" /></_1></Points></Infos></Root>");
        Scene("MapTool", TwoPoints.Concat(new[] { "gui:Name=arena", "gui:Load" }).ToArray());

        Assert.Contains("Start Load", GUI.shown);
        Assert.DoesNotContain("Complete Load", GUI.shown);
        Assert.False(MapTool.instance.m_LoadComplete);
        Assert.Null(GameObject.Find("Node1"));
    }

    // I4: out of add mode, a click on a point picks it (TestPicking's raycast on the MapPoint layer), the property window
    // names it; a click on another replaces it. The tag filter refuses a point whose tag it does not name.
    [Fact]
    public void MapToolClickSelectsThePointUnderIt()
    {
        Scene("MapTool", TwoPoints.Concat(new[] { "click:540,360" }).ToArray());
        Assert.Contains("Node2", GUI.shown);
        Press("click:740,360");
        Assert.Contains("Node1", GUI.shown);
        Assert.DoesNotContain("Node2", GUI.shown);

        TestPickingResult hit;
        Camera camera = Camera.main;
        Assert.True(TestPicking.Test(new TestPickingInfo(camera, new Vector3(740, 360, 0), 1000f, null, new[] { "MapPoint" }), out hit));
        Assert.Equal("Node1", hit.raycasthit.collider.gameObject.name);
        Assert.False(TestPicking.Test(new TestPickingInfo(camera, new Vector3(740, 360, 0), 1000f, new[] { "MapRespawn" }, new[] { "MapPoint" }), out hit));
    }

    // I2: a Stay and a Dynamic point at the camera's pose saved to Design/XML/Camera/arena.xml; a new PreSetTool loads them.
    [Fact]
    public void PreSetToolSavesACameraPresetAndLoadsItBack()
    {
        Scene("PreSetTool", "gui:Name=arena", "gui:Stay", "gui:Add", "gui:Dynamic", "gui:Add", "gui:Save");
        Assert.True(File.Exists(Path.Combine(folder, "Design", "XML", "Camera", "arena.xml")));
        Vector3 pose = Camera.main.transform.position;

        Scene("PreSetTool", "gui:Name=arena", "gui:Load", "gui: + ");
        Assert.True(PreSetTool.instance.m_LoadComplete);
        Assert.Contains("Node1", GUI.shown);
        Assert.Contains("Node2", GUI.shown);
        PresetPoint stay = GameObject.Find("Node1").GetComponent<PresetPoint>();
        Assert.Equal(CameraPresetDefaultTypes.Stay, stay.cameraPresetDefaultTypes);
        Assert.Equal(pose.y, stay.position.y, 2);
        Assert.Equal(CameraPresetDefaultTypes.Dynamic, GameObject.Find("Node2").GetComponent<PresetPoint>().cameraPresetDefaultTypes);
    }

    // A file that is no preset (no XML at all) is refused: no point is loaded.
    [Fact]
    public void PreSetToolRefusesAFileThatIsNoPreset()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Design", "XML", "Camera"));
        File.WriteAllText(Path.Combine(folder, "Design", "XML", "Camera", "broken.xml"), "Node1 2.00,5.40,2.00");
        Scene("PreSetTool", "gui:Name=broken", "gui:Load");

        Assert.False(PreSetTool.instance.m_LoadComplete);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<PresetPoint>());
    }

    // I3: a crash log that LogMgr built (its queued messages, the system info, the last stack trace, a screenshot) and
    // saved Base64-encoded is picked in DumpViewer's file browser; it opens on the stack trace, its Log and SystemInfo
    // tabs show the log and the device, and the screenshot is on the main camera's "LogScreen".
    [Fact]
    public void DumpViewerShowsACrashLogThatLogMgrSaved()
    {
        Scene("DumpViewer");
        LogMgr.instance.SaveLogMessage("enter lobby");
        LogMgr.instance.SaveLogMessage("open shop");
        // LogMgr's report writer (nothing in the code calls it yet, so it is reached by name).
        LogStackTraceInfo last = new LogStackTraceInfo { message = "NullReferenceException", stackTrace = "GUIshop.Update () (at Assets/GUIshop.cs:12)", type = LogType.Exception };
        LogFileInfo written = (LogFileInfo)Call(LogMgr.instance, "GetLogFileInfo", last);
        written.image = (byte[])Call(LogMgr.instance, "GetScreenShotByteData");
        string logFile = Path.Combine(folder, "crash.log");
        Assert.True(LogMgr.instance.ByteArrayToFile(logFile, Encoding.Default.GetBytes(Convert.ToBase64String((byte[])Call(LogMgr.instance, "GetLogFileInfoByte", written)))));

        FileBrowser.pick = logFile;
        Press("gui:Load", "gui:Select");
        Assert.Contains("[Exception]\n\n[Message]\nNullReferenceException\n\n[StackTrace]\nGUIshop.Update () (at Assets/GUIshop.cs:12)", GUI.shown);
        Press("gui:Log");
        Assert.Contains("enter lobby\nopen shop\n", GUI.shown);
        Press("gui:SystemInfo");
        Assert.Contains("[Device Model] " + SystemInfo.deviceModel, GUI.shown);
        Assert.Contains("[ProcessorCount] " + SystemInfo.processorCount, GUI.shown);
        Texture shot = Camera.main.gameObject.GetChildComponent<GUITexture>("LogScreen").texture;
        Assert.Equal(Screen.width, shot.width);
        Assert.Equal(Screen.height, shot.height);
    }

    ////////////////////////////////////////////////////////////////
    // helpers

    // The Player's --scene NAME and its queued inputs.
    private static void Scene(string name, params string[] inputs)
    {
        Application.LoadLevel(name);
        PlayerLoop.RunFrame();
        Press(inputs);
    }

    // The Player's queued inputs, each taken in turn; then a frame, so that GUI.shown is what the tool shows after them.
    private static void Press(params string[] inputs)
    {
        Queue<string> queue = new Queue<string>(inputs);
        Player.Program.Run(30 * inputs.Length, queue, () => queue.Count == 0, s => { });
        Assert.True(queue.Count == 0, "not taken: " + string.Join(", ", queue));
        PlayerLoop.RunFrame();
    }

    private static object Call(object target, string method, params object[] args)
    {
        Type[] types = Array.ConvertAll(args, a => a.GetType());
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, types, null).Invoke(target, args);
    }
}
