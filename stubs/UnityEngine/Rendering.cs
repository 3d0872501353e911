// Stand-in for UnityEngine's rendering types (Unity 5.x): Shader, Material, MaterialPropertyBlock,
// Texture, Texture2D, RenderTexture, Graphics, Mesh, CombineInstance, MeshFilter, Renderer,
// MeshRenderer, SkinnedMeshRenderer and Light. Nothing is drawn: they hold the values set on them,
// and a mesh keeps its vertices and triangles.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();

		/// <summary>Each shader name asked for stands for one shader object.</summary>
		public static Shader Find(string name)
		{
			Shader shader;
			if (!s_shaders.TryGetValue(name, out shader) || shader == null) {
				shader = new Shader();
				shader.name = name;
				s_shaders[name] = shader;
			}
			return shader;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		internal Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, object> p in source.m_properties) {
				m_properties[p.Key] = p.Value;
			}
		}

		internal override Object CloneAsset()
		{
			return new Material(this);
		}

		public Shader shader { get; set; }

		public Color color
		{
			get { return Get("_Color", new Color(1f, 1f, 1f, 1f)); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return Get<Texture>("_MainTex", null); }
			set { SetTexture("_MainTex", value); }
		}

		public void SetColor(string propertyName, Color color) { m_properties[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { m_properties[propertyName] = value; }
		public void SetTexture(string propertyName, Texture texture) { m_properties[propertyName] = texture; }

		T Get<T>(string propertyName, T fallback)
		{
			object value;
			return m_properties.TryGetValue(propertyName, out value) && value is T ? (T)value : fallback;
		}
	}

	/// <summary>Per-renderer material values; nothing reads them here.</summary>
	public sealed class MaterialPropertyBlock
	{
	}

	public enum TextureFormat
	{
		ARGB32 = 5,
	}

	public class Texture : Object
	{
		public int width { get; internal set; }
		public int height { get; internal set; }
	}

	/// <summary>A texture of a size; with nothing rendered, ReadPixels has nothing to copy.</summary>
	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
		}

		public void ReadPixels(Rect source, int destX, int destY) { }

		public void Apply() { }
	}

	public sealed class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}

		public static RenderTexture active { get; set; }
	}

	public sealed class Graphics
	{
		/// <summary>Nothing is drawn: the target keeps what it held.</summary>
		public static void Blit(Texture source, RenderTexture dest) { }
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public Matrix4x4 transform { get; set; }
	}

	public sealed class Mesh : Object
	{
		internal Vector3[] m_vertices = new Vector3[0];

		public int[] triangles { get; set; } = new int[0];

		internal Mesh Copy()
		{
			return new Mesh { name = name, m_vertices = m_vertices, triangles = triangles };
		}

		/// <summary>Joins the meshes into this one: their vertices (moved by each matrix when
		/// useMatrices) and triangles (renumbered), one after another.</summary>
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			List<Vector3> v = new List<Vector3>();
			List<int> t = new List<int>();
			foreach (CombineInstance ci in combine) {
				if (ci.mesh == null) {
					continue;
				}
				int offset = v.Count;
				foreach (Vector3 p in ci.mesh.m_vertices) {
					v.Add(useMatrices ? ci.transform.MultiplyPoint(p) : p);
				}
				foreach (int i in ci.mesh.triangles) {
					t.Add(i + offset);
				}
			}
			m_vertices = v.ToArray();
			triangles = t.ToArray();
		}
	}

	public sealed class MeshFilter : Component
	{
		Mesh m_sharedMesh;
		bool m_instanced;

		public Mesh sharedMesh
		{
			get { return m_sharedMesh; }
			set { m_sharedMesh = value; m_instanced = false; }
		}

		/// <summary>The filter's own copy of its mesh, made on first use; a new mesh when it has none.</summary>
		public Mesh mesh
		{
			get
			{
				if (m_sharedMesh == null) {
					m_sharedMesh = new Mesh();
				}
				else if (!m_instanced) {
					m_sharedMesh = m_sharedMesh.Copy();
					m_sharedMesh.name += " Instance";
				}
				m_instanced = true;
				return m_sharedMesh;
			}
		}

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			m_sharedMesh = ((MeshFilter)original).m_sharedMesh;
		}
	}

	public class Renderer : Component
	{
		Material[] m_materials = new Material[0];
		bool m_instanced;

		public bool enabled { get; set; } = true;

		public int sortingOrder { get; set; }

		public string sortingLayerName { get; set; } = "Default";

		public Material sharedMaterial
		{
			get { return m_materials.Length > 0 ? m_materials[0] : null; }
			set { m_materials = new[] { value }; m_instanced = false; }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_materials.Clone(); }
			set { m_materials = (Material[])value.Clone(); m_instanced = false; }
		}

		/// <summary>The renderer's own copy of its first material, made on first use as in Unity;
		/// a renderer with none gets a new default material.</summary>
		public Material material
		{
			get
			{
				Instance();
				return m_materials[0];
			}
			set
			{
				m_materials = new[] { value };
				m_instanced = true;
			}
		}

		public Material[] materials
		{
			get
			{
				Instance();
				return (Material[])m_materials.Clone();
			}
		}

		void Instance()
		{
			if (m_materials.Length == 0) {
				m_materials = new[] { new Material(Shader.Find("Standard")) { name = "Default-Material" } };
			}
			if (!m_instanced) {
				for (int i = 0; i < m_materials.Length; i++) {
					if (m_materials[i] != null) {
						Material copy = new Material(m_materials[i]);
						copy.name = m_materials[i].name + " (Instance)";
						m_materials[i] = copy;
					}
				}
				m_instanced = true;
			}
		}

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			Renderer r = (Renderer)original;
			enabled = r.enabled;
			sortingOrder = r.sortingOrder;
			sortingLayerName = r.sortingLayerName;
			m_materials = (Material[])r.m_materials.Clone();
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public sealed class Light : Behaviour
	{
	}
}
