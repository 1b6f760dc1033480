// Stand-in for Unity's device, input and engine-settings classes (Unity 4.x): Screen (size from env
// UNITY_SCREEN_WIDTH/UNITY_SCREEN_HEIGHT, default 1280x720), Input (the host's keys, clicks and touches), SystemInfo (this
// machine where it is known, plain values otherwise), Handheld, Network, Physics (a layer-masked raycast meets the colliders), LayerMask, Gizmos,
// GL, lightmaps. There is no device: nothing here vibrates or draws.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		static int Setting(string env, int fallback)
		{
			int v;
			return int.TryParse(Environment.GetEnvironmentVariable(env), out v) && v > 0 ? v : fallback;
		}

		static int s_Width = -1, s_Height = -1;

		public static int width { get { return s_Width > 0 ? s_Width : Setting("UNITY_SCREEN_WIDTH", 1280); } }
		public static int height { get { return s_Height > 0 ? s_Height : Setting("UNITY_SCREEN_HEIGHT", 720); } }
		/// <summary>
		/// A fixed 160 here; Unity reports the device's DPI, or 0 when it cannot tell.
		/// </summary>
		public static float dpi { get { return 160f; } }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
		public static bool fullScreen { get; set; } = true;
		public static bool showCursor { get; set; } = true;
		public static bool autorotateToPortrait { get; set; }
		public static bool autorotateToPortraitUpsideDown { get; set; }
		public static bool autorotateToLandscapeLeft { get; set; } = true;
		public static bool autorotateToLandscapeRight { get; set; } = true;

		/// <summary>
		/// refreshRate is always 60; Unity reports the display's actual rate.
		/// </summary>
		public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			s_Width = width;
			s_Height = height;
			fullScreen = fullscreen;
		}

		/// <summary>
		/// The preferred refresh rate is dropped, unlike Unity, which tries to use it.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) { SetResolution(width, height, fullscreen); }
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum DeviceOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, FaceUp = 5, FaceDown = 6 }

	public sealed class Gyroscope
	{
		public bool enabled { get; set; }
		public Quaternion attitude { get { return Quaternion.identity; } }
		public Vector3 rotationRate { get { return Vector3.zero; } }
	}

	public sealed class Compass
	{
		public bool enabled { get; set; }
		public float trueHeading { get { return 0f; } }
		public float magneticHeading { get { return 0f; } }
	}

	public enum LocationServiceStatus { Stopped = 0, Initializing = 1, Running = 2, Failed = 3 }

	public sealed class LocationService
	{
		public bool isEnabledByUser { get { return false; } }
		public LocationServiceStatus status { get { return LocationServiceStatus.Stopped; } }
		public void Start() { }
		public void Stop() { }
	}

	// No keyboard, mouse or touch screen: only the host's clicks and keys (the Player's) are pressed, a key or mouse
	// button at a time: it goes down in one frame (held from then on) and up in a later one.
	public static class Input
	{
		/// <summary>
		/// Settable so the host can move the pointer; in Unity it is read-only.
		/// </summary>
		public static Vector3 mousePosition { get; set; }
		static KeyCode s_Down, s_Up, s_Held;
		public static KeyCode down { get { return s_Down; } set { s_Down = value; if (value != KeyCode.None) s_Held = value; } }
		public static KeyCode up { get { return s_Up; } set { s_Up = value; if (value == s_Held) s_Held = KeyCode.None; } }
		public static Vector3 acceleration { get { return Vector3.zero; } }
		// The fingers on the screen this frame (the host sets them; none by default).
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		/// <summary>
		/// Always false even while GetKey reports a held key; Unity's anyKey is true while any key
		/// or mouse button is held.
		/// </summary>
		public static bool anyKey { get { return false; } }
		/// <summary>
		/// Always false, even in a frame where GetKeyDown is true; Unity gives true in the frame
		/// any key is first pressed.
		/// </summary>
		public static bool anyKeyDown { get { return false; } }
		public static bool multiTouchEnabled { get; set; } = true;
		public static string inputString { get { return ""; } }
		public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.Unknown; } }
		public static Gyroscope gyro { get; } = new Gyroscope();
		public static Compass compass { get; } = new Compass();
		public static LocationService location { get; } = new LocationService();

		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKey(KeyCode key) { return key != KeyCode.None && key == s_Held; }
		/// <summary>
		/// Key names are not looked up: always false, whereas Unity maps the name to a key.
		/// </summary>
		public static bool GetKey(string name) { return false; }
		public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == down; }
		public static bool GetKeyDown(string name) { return false; }
		public static bool GetKeyUp(KeyCode key) { return key != KeyCode.None && key == up; }
		public static bool GetKeyUp(string name) { return false; }
		public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
		public static bool GetButton(string buttonName) { return false; }
		public static bool GetButtonDown(string buttonName) { return false; }
		public static bool GetButtonUp(string buttonName) { return false; }
		/// <summary>
		/// No axes exist: always 0, whereas Unity reads the axes set up in its Input Manager.
		/// </summary>
		public static float GetAxis(string axisName) { return 0f; }
		public static float GetAxisRaw(string axisName) { return 0f; }
		public static void ResetInputAxes() { }
	}

	public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

	public static class SystemInfo
	{
		// A stable identifier of this installation: env UNITY_DEVICE_ID, else one made once and kept in persistentDataPath.
		public static string deviceUniqueIdentifier
		{
			get
			{
				string env = Environment.GetEnvironmentVariable("UNITY_DEVICE_ID");
				if (!string.IsNullOrEmpty(env)) return env;
				string file = System.IO.Path.Combine(Application.persistentDataPath, "device_id");
				if (System.IO.File.Exists(file)) return System.IO.File.ReadAllText(file).Trim();
				string id = Guid.NewGuid().ToString("N");
				System.IO.File.WriteAllText(file, id);
				return id;
			}
		}

		public static string deviceModel { get { return "Stand-in Player"; } }
		public static string deviceName { get { return Environment.MachineName; } }
		public static DeviceType deviceType { get { return Application.isMobilePlatform ? DeviceType.Handheld : DeviceType.Desktop; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
		public static int processorCount { get { return Environment.ProcessorCount; } }
		public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
		public static int graphicsMemorySize { get { return 0; } }
		public static string graphicsDeviceName { get { return "Null Device"; } }
		public static string graphicsDeviceVendor { get { return "None"; } }
		public static int graphicsDeviceID { get { return 0; } }
		public static int graphicsDeviceVendorID { get { return 0; } }
		public static string graphicsDeviceVersion { get { return "NULL"; } }
		public static int graphicsShaderLevel { get { return 0; } }
		public static int graphicsPixelFillrate { get { return -1; } }
		public static int supportedRenderTargetCount { get { return 0; } }
		public static bool supportsShadows { get { return false; } }
		public static bool supportsRenderTextures { get { return false; } }
		public static bool supportsImageEffects { get { return false; } }
		public static bool supportsVertexPrograms { get { return false; } }
		public static bool supportsAccelerometer { get { return false; } }
		public static bool supportsGyroscope { get { return false; } }
		public static bool supportsLocationService { get { return false; } }
		public static bool supportsVibration { get { return false; } }
	}

	public static class Handheld
	{
		public static void Vibrate() { }
		public static void PlayFullScreenMovie(string path) { }
		public static bool use32BitDisplayBuffer { get; set; } = true;
	}

	public struct NetworkPlayer
	{
		/// <summary>
		/// A fixed loopback address; Unity gives this machine's IP address.
		/// </summary>
		public string ipAddress { get { return "127.0.0.1"; } }
		public int port { get { return 0; } }
		public string externalIP { get { return "127.0.0.1"; } }
		public override string ToString() { return "0"; }
	}

	public static class Network
	{
		public static NetworkPlayer player { get { return new NetworkPlayer(); } }
	}

	// No physics world (no bodies move); Raycast with a layer mask meets the colliders, every other cast misses.
	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;
		public const int IgnoreRaycastLayer = 4;
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		/// <summary>
		/// Unity casts these against DefaultRaycastLayers; here they miss even where the masked
		/// overload would hit.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
		// The nearest collider of an active object on the mask's layers that the ray meets within distance (a sphere as a
		// sphere, any other collider as its bounds box).
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool hit = false;
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				float d;
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || !Cast(c, ray, out d) || d > distance || (hit && d >= hitInfo.distance)) continue;
				// Only point, distance and collider are filled; Unity also sets the surface normal
				// and other hit details.
				hitInfo = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c };
				hit = true;
			}
			return hit;
		}

		static bool Cast(Collider c, Ray ray, out float distance)
		{
			SphereCollider s = c as SphereCollider;
			if (s == null) return c.bounds.IntersectRay(ray, out distance);
			Vector3 to = s.bounds.center - ray.origin;
			float r = s.bounds.extents.x, along = Vector3.Dot(to, ray.direction), miss = to.sqrMagnitude - along * along;
			distance = Math.Max(0f, along - (float)Math.Sqrt(Math.Max(0f, r * r - miss)));
			return miss <= r * r && along + r >= 0f;
		}
		public static bool Raycast(Ray ray, float distance) { return false; }
		public static bool Raycast(Ray ray, float distance, int layerMask) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) { hitInfo = new RaycastHit(); return false; }
		public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Ray ray, float distance) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layermask) { return new RaycastHit[0]; }
		public static Collider[] OverlapSphere(Vector3 position, float radius) { return new Collider[0]; }
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) { return new Collider[0]; }
		public static void IgnoreCollision(Collider collider1, Collider collider2) { }
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { }
	}

	public struct ContactPoint
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
	}

	// Layer names: Unity's built-in ones; any other name gets the next free user layer (8..31) the first time it is
	// asked for, so that a name means the same layer for the whole run.
	public struct LayerMask
	{
		static readonly string[] s_Names = new string[32];

		static LayerMask()
		{
			s_Names[0] = "Default"; s_Names[1] = "TransparentFX"; s_Names[2] = "Ignore Raycast"; s_Names[4] = "Water"; s_Names[5] = "UI";
			// The project's first user layers (InputMgr picks the battle field and the units by them: Floor 8, Character 9).
			s_Names[8] = "Floor"; s_Names[9] = "Character";
		}

		int m_Mask;

		public LayerMask(int mask) { m_Mask = mask; }

		public int value { get { return m_Mask; } set { m_Mask = value; } }

		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
		public static implicit operator LayerMask(int intVal) { return new LayerMask(intVal); }

		/// <summary>
		/// Unlike Unity, which gives -1 for a name no layer has, -1 comes here only for a null or
		/// empty name or once layers 8 to 31 are all named.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			lock (s_Names)
			{
				for (int i = 0; i < 32; i++) if (s_Names[i] == layerName) return i;
				for (int i = 8; i < 32; i++) if (s_Names[i] == null) { s_Names[i] = layerName; return i; }
			}
			return -1;
		}

		public static string LayerToName(int layer)
		{
			if (layer < 0 || layer > 31) return "";
			lock (s_Names) return s_Names[layer] ?? "";
		}
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static void DrawCube(Vector3 center, Vector3 size) { }
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
		public static void DrawIcon(Vector3 center, string name) { }
		public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawRay(Vector3 from, Vector3 direction) { }
		public static void DrawRay(Ray r) { }
	}

	public static class GL
	{
		public const int TRIANGLES = 4;
		public const int QUADS = 7;
		public const int LINES = 1;

		public static void IssuePluginEvent(int eventID) { }
		public static void Vertex3(float x, float y, float z) { }
		public static void Vertex(Vector3 v) { }
		public static void Color(Color c) { }
		public static void TexCoord2(float x, float y) { }
		public static void Begin(int mode) { }
		public static void End() { }
		public static void PushMatrix() { }
		public static void PopMatrix() { }
		public static void LoadOrtho() { }
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
	}

	public enum LightmapsMode { Single = 0, Dual = 1, Directional = 2 }

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmapNear { get; set; }
	}

	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
		public static LightmapsMode lightmapsMode { get; set; }
	}

	public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; } = Color.gray;
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static float fogDensity { get; set; } = 0.01f;
		public static Color ambientLight { get; set; } = Color.gray;
	}

	public static class QualitySettings
	{
		public static int vSyncCount { get; set; }
		public static int antiAliasing { get; set; }
		/// <summary>
		/// Always 0, and SetQualityLevel keeps nothing; in Unity the level set is the one read
		/// back.
		/// </summary>
		public static int GetQualityLevel() { return 0; }
		public static void SetQualityLevel(int index) { }
	}
}
