// Stand-in for Unity's art assets (Unity 4.x): Texture, Texture2D, RenderTexture, Material, Shader, Mesh, AudioClip,
// Font, Sprite-free. There is no renderer: they are blank objects that keep the values set on them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		internal int m_Width = 2, m_Height = 2;

		public virtual int width { get { return m_Width; } set { m_Width = value; } }
		public virtual int height { get { return m_Height; } set { m_Height = value; } }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
		public int anisoLevel { get; set; } = 1;
	}

	public sealed class Texture2D : Texture
	{
		Color[] m_Pixels;

		Texture2D() : this(2, 2) { }

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width;
			m_Height = height;
			this.format = format;
			m_Pixels = new Color[Math.Max(0, width * height)];
		}

		public TextureFormat format { get; private set; }

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) m_Pixels[y * m_Width + x] = color;
		}

		public Color GetPixel(int x, int y)
		{
			// A coordinate outside the texture gives Color.clear here, while Unity clamps or
			// repeats it according to wrapMode.
			return x >= 0 && y >= 0 && x < m_Width && y < m_Height ? m_Pixels[y * m_Width + x] : Color.clear;
		}

		public void SetPixels(Color[] colors)
		{
			if (colors == null) return;
			Array.Copy(colors, m_Pixels, Math.Min(colors.Length, m_Pixels.Length));
		}

		public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }

		/// <summary>
		/// Does nothing here, because the pixels live only in the managed array; Unity's Apply
		/// uploads them to the GPU.
		/// </summary>
		public void Apply() { }

		public void Apply(bool updateMipmaps) { }

		public bool Resize(int width, int height)
		{
			m_Width = width; m_Height = height;
			m_Pixels = new Color[Math.Max(0, width * height)];
			return true;
		}

		// No screen: the read area is left blank.
		public void ReadPixels(Rect source, int destX, int destY) { }

		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

		// Reads the size from a PNG header (the pixels stay blank: there is no image decoder here).
		public bool LoadImage(byte[] data)
		{
			// Only PNG data is accepted here, so JPEG bytes give false, although Unity's LoadImage
			// also loads JPG.
			if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
			int w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			int h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			if (w <= 0 || h <= 0 || w > 16384 || h > 16384) return false;
			Resize(w, h);
			return true;
		}

		// A valid PNG of the texture's size and pixels (uncompressed deflate blocks).
		public byte[] EncodeToPNG()
		{
			List<byte> raw = new List<byte>();
			for (int y = m_Height - 1; y >= 0; y--)
			{
				raw.Add(0);
				for (int x = 0; x < m_Width; x++)
				{
					Color32 c = m_Pixels[y * m_Width + x];
					raw.Add(c.r); raw.Add(c.g); raw.Add(c.b); raw.Add(c.a);
				}
			}
			System.IO.MemoryStream z = new System.IO.MemoryStream();
			using (System.IO.Compression.ZLibStream zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Fastest, true))
				zs.Write(raw.ToArray(), 0, raw.Count);
			System.IO.MemoryStream png = new System.IO.MemoryStream();
			png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
			byte[] ihdr = new byte[13];
			BE(ihdr, 0, (uint)m_Width); BE(ihdr, 4, (uint)m_Height);
			ihdr[8] = 8; ihdr[9] = 6;
			Chunk(png, "IHDR", ihdr);
			Chunk(png, "IDAT", z.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void BE(byte[] b, int o, uint v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }

		static void Chunk(System.IO.Stream s, string type, byte[] data)
		{
			byte[] len = new byte[4]; BE(len, 0, (uint)data.Length);
			s.Write(len, 0, 4);
			byte[] td = new byte[4 + data.Length];
			for (int i = 0; i < 4; i++) td[i] = (byte)type[i];
			Array.Copy(data, 0, td, 4, data.Length);
			s.Write(td, 0, td.Length);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in td)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			byte[] c = new byte[4]; BE(c, 0, ~crc);
			s.Write(c, 0, 4);
		}
	}

	public sealed class RenderTexture : Texture
	{
		/// <summary>
		/// The depth argument is ignored here; in Unity it sets the bits of the depth buffer.
		/// </summary>
		public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; }

		public static RenderTexture active { get; set; }
	}

	public sealed class Shader : Object
	{
		Shader() { }

		// No shaders are compiled here: a named blank shader.
		public static Shader Find(string name)
		{
			// Find never gives null here, even for a name that no shader has, unlike Unity, which
			// returns null when the shader is not found.
			Shader s = new Shader();
			s.name = name;
			return s;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
		readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
		readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Vector2> m_Offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> m_Scales = new Dictionary<string, Vector2>();

		Material() { }

		public Material(Shader shader) { this.shader = shader; }

		public Material(Material source)
		{
			if (source == null) return;
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, Color> p in source.m_Colors) m_Colors[p.Key] = p.Value;
			foreach (KeyValuePair<string, float> p in source.m_Floats) m_Floats[p.Key] = p.Value;
			foreach (KeyValuePair<string, Texture> p in source.m_Textures) m_Textures[p.Key] = p.Value;
			foreach (KeyValuePair<string, Vector2> p in source.m_Offsets) m_Offsets[p.Key] = p.Value;
			foreach (KeyValuePair<string, Vector2> p in source.m_Scales) m_Scales[p.Key] = p.Value;
		}

		// A material of the shader its source names (Shader "name" {...}), blank as every shader here.
		public Material(string contents)
		{
			int a = contents.IndexOf('"'), b = a < 0 ? -1 : contents.IndexOf('"', a + 1);
			shader = Shader.Find(b < 0 ? "" : contents.Substring(a + 1, b - a - 1));
		}

		public Shader shader { get; set; }

		public int renderQueue { get; set; } = 2000;

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

		public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

		public bool HasProperty(string propertyName)
		{
			// Only properties set on this material count here, while Unity asks the shader. So a
			// shader property that was never set gives false. A name set only through
			// SetTextureOffset or SetTextureScale also gives false.
			return m_Colors.ContainsKey(propertyName) || m_Floats.ContainsKey(propertyName) || m_Textures.ContainsKey(propertyName);
		}

		public void SetColor(string propertyName, Color color) { m_Colors[propertyName] = color; }
		public Color GetColor(string propertyName) { Color c; return m_Colors.TryGetValue(propertyName, out c) ? c : Color.white; }
		public void SetFloat(string propertyName, float value) { m_Floats[propertyName] = value; }
		public float GetFloat(string propertyName) { float f; return m_Floats.TryGetValue(propertyName, out f) ? f : 0f; }
		public void SetTexture(string propertyName, Texture texture) { m_Textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { Texture t; return m_Textures.TryGetValue(propertyName, out t) ? t : null; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { m_Offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { Vector2 v; return m_Offsets.TryGetValue(propertyName, out v) ? v : Vector2.zero; }
		public void SetTextureScale(string propertyName, Vector2 scale) { m_Scales[propertyName] = scale; }
		public Vector2 GetTextureScale(string propertyName) { Vector2 v; return m_Scales.TryGetValue(propertyName, out v) ? v : Vector2.one; }
		public void SetVector(string propertyName, Vector4 vector) { m_Colors[propertyName] = vector; }
		public Vector4 GetVector(string propertyName) { return GetColor(propertyName); }
		public void CopyPropertiesFromMaterial(Material mat) { if (mat != null) { foreach (KeyValuePair<string, Color> p in mat.m_Colors) m_Colors[p.Key] = p.Value; foreach (KeyValuePair<string, float> p in mat.m_Floats) m_Floats[p.Key] = p.Value; foreach (KeyValuePair<string, Texture> p in mat.m_Textures) m_Textures[p.Key] = p.Value; } }
	}

	public sealed class Mesh : Object
	{
		public Mesh() { }

		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public Color32[] colors32 { get; set; } = new Color32[0];
		public int[] triangles { get; set; } = new int[0];
		public int vertexCount { get { return vertices == null ? 0 : vertices.Length; } }

		public Bounds bounds
		{
			get
			{
				if (vertices == null || vertices.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
				Bounds b = new Bounds(vertices[0], Vector3.zero);
				foreach (Vector3 v in vertices) b.Encapsulate(v);
				return b;
			}
		}

		public void Clear()
		{
			vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0];
			colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0];
		}

		public void RecalculateNormals()
		{
			Vector3[] n = new Vector3[vertexCount];
			for (int i = 0; triangles != null && i + 2 < triangles.Length; i += 3)
			{
				int a = triangles[i], b = triangles[i + 1], c = triangles[i + 2];
				if (a >= n.Length || b >= n.Length || c >= n.Length) continue;
				Vector3 f = Vector3.Cross(vertices[b] - vertices[a], vertices[c] - vertices[a]);
				n[a] += f; n[b] += f; n[c] += f;
			}
			for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
			normals = n;
		}

		/// <summary>
		/// Does nothing here, because bounds is worked out again from the vertices on every read;
		/// in Unity this call recomputes the stored bounds.
		/// </summary>
		public void RecalculateBounds() { }

		public void MarkDynamic() { }
	}

	// A sound is a blank clip here: it keeps its length (0 unless set) and plays nothing.
	public sealed class AudioClip : Object
	{
		public AudioClip() { }

		public float length { get; set; }
		public int samples { get; set; }
		public int channels { get; set; } = 1;
		public int frequency { get; set; } = 44100;
	}

	public sealed class Font : Object
	{
		public Font() { }

		public Font(string name) { this.name = name; }

		public Material material { get; set; }
	}

	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC_RGB4 = 34, ATC_RGB4 = 35, ATC_RGBA8 = 36, BGRA32 = 37 }

	public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }

	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
}
