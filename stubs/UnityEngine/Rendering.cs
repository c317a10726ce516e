// Stand-in for the Unity engine's renderer side: textures, render targets, shaders, materials, cameras,
// renderers, lights, meshes, GL and Graphics. Each keeps the state it is given (sizes, parameters, the
// active target, pass calls) and draws nothing, so a test can read what the game code computed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Setting a render target updates both Graphics.activeTarget and RenderTexture.active, and GL
	/// strips and pass calls are logged against them in static lists that grow with each call.
	/// </summary>
	public enum RenderTextureFormat { ARGB32, Depth, Default }
	public enum RenderTextureReadWrite { Default, Linear }
	public enum FilterMode { Bilinear }
	public enum TextureWrapMode { Clamp }
	public enum TextAnchor { UpperLeft }

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode = FilterMode.Bilinear;
		public TextureWrapMode wrapMode;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public struct RenderBuffer
	{
		internal RenderTexture owner;
		internal bool depth;
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active;
		public int depth;
		public RenderTextureFormat format;
		public RenderTextureReadWrite readWrite;
		public int antiAliasing = 1;
		bool created;

		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default, RenderTextureReadWrite.Default) { }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
			this.readWrite = readWrite;
		}

		public bool Create() { created = true; return true; }
		public void Release() { created = false; }
		public bool IsCreated() { return created; }
		public RenderBuffer colorBuffer { get { return new RenderBuffer { owner = this }; } }
		public RenderBuffer depthBuffer { get { return new RenderBuffer { owner = this, depth = true }; } }
		public void SetGlobalShaderProperty(string propertyName) { Shader.globals[propertyName] = this; }
		protected override void OnDestroyed() { created = false; if (active == this) active = null; }
	}

	public class Shader : Object
	{
		internal static readonly Dictionary<string, object> globals = new Dictionary<string, object>();
		/// <summary>Every shader is found and supported: there is no GPU to refuse one.</summary>
		public bool isSupported { get { return true; } }
		/// <summary>
		/// Gives a fresh Shader for any name on each call, unlike Unity, which returns null when no
		/// shader has that name.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Shader shader;
		/// <summary>The values given, by property name; a material has a property once it holds a value for it.</summary>
		public readonly Dictionary<string, object> values = new Dictionary<string, object>();
		/// <summary>Each SetPass call, in order.</summary>
		public readonly List<int> passes = new List<int>();

		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, object> p in source.values) values[p.Key] = p.Value;
		}

		public bool HasProperty(string propertyName) { return values.ContainsKey(propertyName); }
		public void SetFloat(string propertyName, float value) { values[propertyName] = value; }
		public void SetVector(string propertyName, Vector4 value) { values[propertyName] = value; }
		public void SetColor(string propertyName, Color value) { values[propertyName] = value; }
		public void SetTexture(string propertyName, Texture value) { values[propertyName] = value; }
		public void SetMatrix(string propertyName, Matrix4x4 value) { values[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get<float>(propertyName); }
		public Vector4 GetVector(string propertyName) { return Get<Vector4>(propertyName); }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName); }
		public bool SetPass(int pass) { passes.Add(pass); Graphics.passCalls.Add(new KeyValuePair<Material, int>(this, pass)); return true; }
		T Get<T>(string propertyName) { object v; return values.TryGetValue(propertyName, out v) && v is T t ? t : default(T); }
	}

	public sealed class MaterialPropertyBlock
	{
		public readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public void AddColor(string name, Color value) { values[name] = value; }
	}

	public struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
		public Vector4 GetColumn(int i)
		{
			switch (i)
			{
				case 0: return new Vector4(m00, m10, m20, m30);
				case 1: return new Vector4(m01, m11, m21, m31);
				case 2: return new Vector4(m02, m12, m22, m32);
				// Any index other than 0 to 2 gives the last column, so GetColumn(7) returns
				// column 3, unlike Unity, which throws for an index outside 0 to 3.
				default: return new Vector4(m03, m13, m23, m33);
			}
		}
	}

	public class Mesh : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public bool isVisible = true;
		public Material sharedMaterial;
		public MaterialPropertyBlock propertyBlock;
		public void SetPropertyBlock(MaterialPropertyBlock properties) { propertyBlock = properties; }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }

	public class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public class Camera : Behaviour
	{
		public RenderTexture targetTexture;
		public Rect rect = new Rect(0, 0, 1, 1);
		public float depth;
		/// <summary>Each RenderWithShader call: the target it went to, the shader and the tag.</summary>
		public readonly List<KeyValuePair<RenderTexture, KeyValuePair<Shader, string>>> renders = new List<KeyValuePair<RenderTexture, KeyValuePair<Shader, string>>>();

		public static Camera main
		{
			get
			{
				foreach (Camera c in Object.FindObjectsOfType<Camera>())
					if (c.tag == "MainCamera" && c.isActiveAndEnabled) return c;
				return null;
			}
		}
		public void RenderWithShader(Shader shader, string replacementTag)
		{
			renders.Add(new KeyValuePair<RenderTexture, KeyValuePair<Shader, string>>(targetTexture, new KeyValuePair<Shader, string>(shader, replacementTag)));
		}
		public void ResetAspect() { }
		/// <summary>
		/// Ignores projection: the camera's rotation is applied to the point and its position
		/// added, so (100, 50, 10) from an unrotated camera at the origin gives (100, 50, 10),
		/// whereas Unity maps pixels through the view frustum, with z as the distance.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return transform.position + transform.rotation * position; }
	}

	public static class QualitySettings
	{
		public static int antiAliasing;
		/// <summary>The one quality level there is here.</summary>
		public static int GetQualityLevel() { return 0; }
	}

	public static class Graphics
	{
		/// <summary>The target of the last SetRenderTarget call.</summary>
		public static RenderTexture activeTarget;
		public static int meshesDrawn;
		/// <summary>Each Material.SetPass call, in order: the material and the pass.</summary>
		public static readonly List<KeyValuePair<Material, int>> passCalls = new List<KeyValuePair<Material, int>>();
		public static void SetRenderTarget(RenderTexture rt) { activeTarget = rt; RenderTexture.active = rt; }
		public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { meshesDrawn++; }
	}

	public static class GL
	{
		public const int TRIANGLE_STRIP = 5;
		/// <summary>Each quad strip drawn: the target it went to and the vertices given.</summary>
		public static readonly List<KeyValuePair<RenderTexture, List<Vector3>>> strips = new List<KeyValuePair<RenderTexture, List<Vector3>>>();
		static List<Vector3> current;
		public static void LoadOrtho() { }
		public static void Begin(int mode) { current = new List<Vector3>(); }
		public static void MultiTexCoord(int unit, Vector3 v) { }
		public static void Vertex(Vector3 v) { current?.Add(v); }
		public static void End()
		{
			if (current != null) strips.Add(new KeyValuePair<RenderTexture, List<Vector3>>(RenderTexture.active, current));
			current = null;
		}
	}
}

namespace UnityEngine.Rendering
{
	// the namespace the game imports
	public enum ShadowCastingMode { }
}
