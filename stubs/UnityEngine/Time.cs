// Stand-in for UnityEngine.Time (Unity 4.x): game time advanced by a fixed step each frame (PlayerLoop.RunFrame),
// scaled by timeScale; realtimeSinceStartup is the wall clock since start (or since PlayerLoop.Reset).
using System.Diagnostics;

namespace UnityEngine
{
	public static class Time
	{
		static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		static float s_TimeScale = 1f;

		// The step one frame advances game time by (before timeScale); the player has no display to pace it.
		public static float fixedDeltaTime { get; set; } = 1f / 30f;

		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }

		public static float unscaledTime { get; internal set; }

		public static float unscaledDeltaTime { get; internal set; }

		public static float fixedTime { get { return time; } }

		public static float smoothDeltaTime { get { return deltaTime; } }

		public static float timeSinceLevelLoad { get { return time - s_LevelLoadTime; } }

		internal static float s_LevelLoadTime;

		public static int frameCount { get; internal set; }

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value < 0f ? 0f : value; }
		}

		public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

		internal static void Advance()
		{
			frameCount++;
			unscaledDeltaTime = fixedDeltaTime;
			unscaledTime += fixedDeltaTime;
			deltaTime = fixedDeltaTime * s_TimeScale;
			time += deltaTime;
		}

		internal static void Reset()
		{
			s_Clock.Restart();
			time = 0f;
			deltaTime = 0f;
			unscaledTime = 0f;
			unscaledDeltaTime = 0f;
			frameCount = 0;
			s_TimeScale = 1f;
			s_LevelLoadTime = 0f;
		}
	}
}
