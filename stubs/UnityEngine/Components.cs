// Stand-in for Unity's built-in components (Unity 4.x): Renderer family, MeshFilter, Camera, colliders,
// CharacterController, Rigidbody, AudioSource, ParticleSystem, GUIText, GUITexture, Light. There is no renderer,
// sound or physics: they keep the values set on them and draw, play or simulate nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		public int sortingOrder { get; set; }
		public int lightmapIndex { get; set; } = -1;
		/// <summary>
		/// Always false here; in Unity it is true while any camera sees the renderer.
		/// </summary>
		public bool isVisible { get { return false; } }

		/// <summary>
		/// A zero-size box at the transform's position; Unity's bounds enclose the rendered mesh in
		/// world space.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		// The first material; reading it gives this renderer its own copy, as in Unity (a blank one if it has none).
		public Material material
		{
			get
			{
				if (m_Materials.Length == 0) { m_Materials = new Material[] { new Material(Shader.Find("Diffuse")) }; m_Instanced = true; }
				if (!m_Instanced) { m_Materials[0] = new Material(m_Materials[0]); m_Instanced = true; }
				return m_Materials[0];
			}
			set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; m_Instanced = true; }
		}
		bool m_Instanced;

		public Material sharedMaterial
		{
			get { return m_Materials.Length == 0 ? null : m_Materials[0]; }
			set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; m_Instanced = false; }
		}

		public Material[] materials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); } }

		public Material[] sharedMaterials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); } }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform rootBone { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
		public Mesh sharedMesh { get; set; }
	}

	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
		public float startWidth { get; set; } = 1f;
		public float endWidth { get; set; } = 1f;
		public bool autodestruct { get; set; }
	}

	public class LineRenderer : Renderer
	{
		public void SetPosition(int index, Vector3 position) { }
		public void SetVertexCount(int count) { }
		public void SetWidth(float start, float end) { }
		public void SetColors(Color start, Color end) { }
		public bool useWorldSpace { get; set; } = true;
	}

	public class ParticleRenderer : Renderer { }

	public sealed class MeshFilter : Component
	{
		Mesh m_Mesh;

		public Mesh mesh { get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; } set { m_Mesh = value; } }

		public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
	}

	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

	// A camera projects with the usual perspective/orthographic math over Screen's size; it renders nothing.
	public sealed class Camera : Behaviour
	{
		static readonly List<Camera> s_Cameras = new List<Camera>();

		public Camera() { lock (s_Cameras) s_Cameras.Add(this); }

		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public int eventMask { get; set; } = -1;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public RenderTexture targetTexture { get; set; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

		public Rect pixelRect
		{
			get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
			set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
		}

		public int pixelWidth { get { return (int)pixelRect.width; } }
		public int pixelHeight { get { return (int)pixelRect.height; } }

		float m_Aspect = -1f;
		public float aspect
		{
			get { return m_Aspect > 0f ? m_Aspect : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
			set { m_Aspect = value; }
		}

		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras) if (c.tag == "MainCamera") return c;
				return null;
			}
		}

		public static Camera current { get { return null; } }

		// The enabled cameras of active objects in the scene.
		public static Camera[] allCameras
		{
			get
			{
				List<Camera> list = new List<Camera>();
				lock (s_Cameras)
				{
					s_Cameras.RemoveAll(c => c.m_Destroyed);
					foreach (Camera c in s_Cameras)
						if (!ReferenceEquals(c.m_GameObject, null) && !c.m_GameObject.m_IsAsset && c.enabled && c.m_GameObject.activeInHierarchy) list.Add(c);
				}
				return list.ToArray();
			}
		}

		Vector3 ToLocal(Vector3 world)
		{
			return Quaternion.Inverse(transform.rotation) * (world - transform.position);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 l = ToLocal(position);
			float x, y;
			if (orthographic)
			{
				x = l.x / (orthographicSize * aspect);
				y = l.y / orthographicSize;
			}
			else
			{
				float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
				float z = Math.Abs(l.z) < 1e-6f ? 1e-6f : l.z;
				x = l.x / (z * t * aspect);
				y = l.y / (z * t);
			}
			return new Vector3((x + 1f) * 0.5f, (y + 1f) * 0.5f, l.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float x = position.x * 2f - 1f, y = position.y * 2f - 1f;
			Vector3 l;
			if (orthographic) l = new Vector3(x * orthographicSize * aspect, y * orthographicSize, position.z);
			else
			{
				float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
				l = new Vector3(x * position.z * t * aspect, y * position.z * t, position.z);
			}
			return transform.position + transform.rotation * l;
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(position.x * r.width + r.x, position.y * r.height + r.y, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }

		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

		public Ray ViewportPointToRay(Vector3 position)
		{
			if (orthographic)
			{
				Vector3 o = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
				return new Ray(o, transform.forward);
			}
			Vector3 p = ViewportToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(transform.position, p - transform.position);
		}

		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

		public void Render() { }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		/// <summary>
		/// Looks only on this object; Unity also finds a Rigidbody on a parent that the collider
		/// belongs to.
		/// </summary>
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }

		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		// No physics: a ray never hits.
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;

		/// <summary>
		/// Scales the diameter by lossyScale.x alone; Unity uses the largest absolute component of
		/// the scale.
		/// </summary>
		public override Bounds bounds { get { float d = radius * 2f * transform.lossyScale.x; return new Bounds(transform.TransformPoint(center), new Vector3(d, d, d)); } }
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		public bool convex { get; set; }
	}

	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	// Moves its transform by the motion asked for; with no physics there is nothing to collide with.
	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float slopeLimit { get; set; } = 45f;
		public float stepOffset { get; set; } = 0.3f;
		public bool isGrounded { get; private set; }
		public Vector3 velocity { get; private set; }
		public CollisionFlags collisionFlags { get; private set; }

		public override Bounds bounds
		{
			get { return new Bounds(transform.TransformPoint(center), new Vector3(radius * 2f, height, radius * 2f)); }
		}

		public CollisionFlags Move(Vector3 motion)
		{
			transform.position += motion;
			velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
			collisionFlags = CollisionFlags.None;
			// Never grounded after a move, unlike Unity, where standing on a collider below sets
			// it.
			isGrounded = false;
			return CollisionFlags.None;
		}

		/// <summary>
		/// Moves by the full speed, including its y part, and adds no gravity; Unity ignores the y
		/// speed, applies gravity and returns whether the controller is grounded.
		/// </summary>
		public bool SimpleMove(Vector3 speed)
		{
			Move(speed * Time.deltaTime);
			return false;
		}
	}

	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

	public sealed class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public RigidbodyConstraints constraints { get; set; }

		/// <summary>
		/// Changes no velocity here; in Unity the force acts on the body at the next physics step.
		/// </summary>
		public void AddForce(Vector3 force) { }
		/// <summary>
		/// Sets the transform at once, whereas Unity moves the body during the next physics step.
		/// </summary>
		public void MovePosition(Vector3 position) { transform.position = position; }
		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
		public void Sleep() { }
		public void WakeUp() { }
	}

	public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }

	// Plays nothing; isPlaying holds from Play until the clip's length has passed (at once for a blank clip).
	public sealed class AudioSource : Behaviour
	{
		float m_PlayStart = -1f;
		bool m_Paused;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public float panLevel { get; set; } = 1f;
		public float pan { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public int priority { get; set; } = 128;
		public AudioRolloffMode rolloffMode { get; set; }
		public bool ignoreListenerVolume { get; set; }

		/// <summary>
		/// Counts Time.time since Play, so it keeps growing past the clip's end, through a loop and
		/// while paused, unlike Unity's position within the clip.
		/// </summary>
		public float time
		{
			get { return m_PlayStart < 0f ? 0f : Time.time - m_PlayStart; }
			set { if (m_PlayStart >= 0f) m_PlayStart = Time.time - value; }
		}

		public bool isPlaying
		{
			get
			{
				if (m_PlayStart < 0f || m_Paused) return false;
				if (loop && clip != null && clip.length > 0f) return true;
				return clip != null && Time.time - m_PlayStart < clip.length;
			}
		}

		public void Play() { m_PlayStart = Time.time; m_Paused = false; }
		/// <summary>
		/// Ignores the delay and starts at once; Unity waits that many samples.
		/// </summary>
		public void Play(ulong delay) { Play(); }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Pause() { m_Paused = true; }
		public void Stop() { m_PlayStart = -1f; m_Paused = false; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}

	public enum ParticleSystemSimulationSpace { Local = 0, World = 1 }

	// Emits nothing; keeps its settings and whether Play/Stop/Pause was called last.
	public sealed class ParticleSystem : Component
	{
		bool m_Playing;

		public bool enableEmission { get; set; } = true;
		public float gravityModifier { get; set; }
		public bool loop { get; set; } = true;
		public bool playOnAwake { get; set; } = true;
		public Color startColor { get; set; } = Color.white;
		public float startSize { get; set; } = 1f;
		public float startSpeed { get; set; } = 5f;
		public float startLifetime { get; set; } = 5f;
		public float startDelay { get; set; }
		public float startRotation { get; set; }
		public float emissionRate { get; set; } = 10f;
		public float playbackSpeed { get; set; } = 1f;
		public float duration { get; set; } = 5f;
		public float time { get; set; }
		public int particleCount { get { return 0; } }
		public ParticleSystemSimulationSpace simulationSpace { get; set; }
		public bool isPlaying { get { return m_Playing; } }
		public bool isPaused { get; private set; }
		public bool isStopped { get { return !m_Playing && !isPaused; } }

		public void Play() { m_Playing = true; isPaused = false; }
		public void Play(bool withChildren) { Play(); }
		public void Stop() { m_Playing = false; isPaused = false; }
		public void Stop(bool withChildren) { Stop(); }
		public void Pause() { m_Playing = false; isPaused = true; }
		public void Pause(bool withChildren) { Pause(); }
		public void Clear() { time = 0f; }
		public void Clear(bool withChildren) { Clear(); }
		public void Simulate(float t) { time += t; }
		public void Emit(int count) { }
	}

	public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

	public enum TextAlignment { Left = 0, Center = 1, Right = 2 }

	public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

	public class GUIElement : Behaviour
	{
		/// <summary>
		/// Always false here; Unity tests the point against the element's screen rectangle.
		/// </summary>
		public bool HitTest(Vector3 screenPosition) { return false; }
	}

	public sealed class GUIText : GUIElement
	{
		public string text { get; set; } = "";
		public Material material { get; set; }
		public Font font { get; set; }
		public Color color { get; set; } = Color.white;
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor anchor { get; set; }
		public TextAlignment alignment { get; set; }
		public Vector2 pixelOffset { get; set; }
	}

	public sealed class GUITexture : GUIElement
	{
		public Texture texture { get; set; }
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }
	}

	public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }

	public sealed class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
	}
}
