/*
 * Draws one shared flat square showing a cast range under whichever Role last asked for it. Get
 * creates the single instance on first use and reparents it to the role. Start builds an empty
 * dynamic mesh and a renderer, then loads a prefab asynchronously and copies its material with the
 * range shader. Once that material exists, SetCastDistance rebuilds the square from the static
 * vertex, UV, colour and triangle tables, and hides it for a distance of zero or less.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
internal class CastDistance : MonoBehaviour
{
	private float mDistance;
	/// <summary>
	/// Corner signs as x,z pairs for the four vertices, in the same order as m_uvs.
	/// </summary>
	private static int[] m_offsets = new int[]
	{
		-1,
		-1,
		-1,
		1,
		1,
		1,
		1,
		-1
	};
	private static Color areaColor = new Color(1f, 0f, 0f, 0.5f);
	protected static Vector2[] m_uvs = new Vector2[]
	{
		new Vector2(0f, 0f),
		new Vector2(0f, 1f),
		new Vector2(1f, 1f),
		new Vector2(1f, 0f)
	};
	protected static Color[] m_colors = new Color[]
	{
		CastDistance.areaColor,
		CastDistance.areaColor,
		CastDistance.areaColor,
		CastDistance.areaColor
	};
	protected static Vector3[] m_verts = new Vector3[]
	{
		Vector3.zero,
		Vector3.zero,
		Vector3.zero,
		Vector3.zero
	};
	/// <summary>
	/// Two triangles, 0-1-2 and 2-3-0, together cover the quad.
	/// </summary>
	protected static int[] m_triangles = new int[]
	{
		0,
		1,
		2,
		2,
		3,
		0
	};
	private static CastDistance mInstance = null;
	protected Role mOwner;
	protected MeshFilter m_Mesh;
	protected MeshRenderer m_Render;
	public static CastDistance Get(Role role)
	{
		if (role == null)
		{
			return null;
		}
		if (CastDistance.mInstance == null)
		{
			GameObject gameObject = new GameObject("castDistance");
			CastDistance.mInstance = gameObject.AddComponent<CastDistance>();
		}
		// When the stored owner differs, the instance moves onto role's transform and takes its
		// layer.
		if (CastDistance.mInstance.mOwner != role)
		{
			CastDistance.mInstance.gameObject.layer = role.gameObject.layer;
			Transform transform = CastDistance.mInstance.transform;
			transform.parent = role.cachedTransform;
			transform.localPosition = Vector3.zero;
			transform.localScale = Vector3.one;
		}
		return CastDistance.mInstance;
	}
	private void Start()
	{
		if (CastDistance.mInstance != null)
		{
			CastDistance.mInstance = null;
		}
		CastDistance.mInstance = this;
		base.gameObject.layer = (int)Layer.Scene;
		this.m_Mesh = base.gameObject.AddComponent<MeshFilter>();
		this.m_Mesh.sharedMesh = new Mesh();
		this.m_Mesh.sharedMesh.MarkDynamic();
		this.m_Render = base.gameObject.AddComponent<MeshRenderer>();
		this.m_Render.shadowCastingMode = ShadowCastingMode.Off;
		this.m_Render.receiveShadows = false;
		GTResourceManager.LoadAsync(new string[]
		{
			"Effect/shadow.prefab"
		}, new GTResourceManager.LoadCompleteCallback(this.LoadAtlasCompleteCallback), null, false);
	}
	/// <summary>
	/// Works on a copy of the prefab's material, so the shader swap and _width changes do not touch
	/// the shared asset. The renderer stays hidden until a positive distance is set.
	/// </summary>
	private void LoadAtlasCompleteCallback(GTResourceManager.LoadTask task)
	{
		if (task.objs[0] != null)
		{
			GameObject gameObject = task.objs[0] as GameObject;
			MeshRenderer component = gameObject.GetComponent<MeshRenderer>();
			if (this.m_Render != null && component != null)
			{
				Material material = UnityEngine.Object.Instantiate<Material>(component.sharedMaterial);
				material.shader = Shader.Find("Custom/AttackRangeEffect");
				material.SetInt("_width", 0);
				this.m_Render.sharedMaterial = material;
				this.m_Render.enabled = false;
			}
		}
	}
	public void SetCastDistance(float @var)
	{
		// Does nothing until Start has made the mesh and the async load has supplied a material.
		if (this.m_Mesh == null || this.m_Render.sharedMaterial == null)
		{
			return;
		}
		// Repeating the current distance skips the rebuild; because mDistance starts at 0, a first
		// call with 0 does nothing.
		if (this.mDistance == @var)
		{
			return;
		}
		if (@var <= 0f)
		{
			this.mDistance = 0f;
			this.m_Render.sharedMaterial.SetFloat("_width", 0f);
			this.m_Mesh.sharedMesh.Clear();
			this.m_Render.enabled = false;
			return;
		}
		this.mDistance = @var;
		this.m_Render.sharedMaterial.SetFloat("_width", this.mDistance);
		this.m_Mesh.sharedMesh.Clear();
		// With distance 5, the corners become (-5,-5), (-5,5), (5,5) and (5,-5) in x and z, a
		// square 10 units wide centred on the owner.
		for (int i = 0; i < 4; i++)
		{
			int num = i * 2;
			Vector3 vector = CastDistance.m_verts[i];
			vector.x = (float)CastDistance.m_offsets[num] * this.mDistance;
			vector.z = (float)CastDistance.m_offsets[num + 1] * this.mDistance;
			// The static vertex array is overwritten in place, then assigned to the mesh.
			CastDistance.m_verts[i] = vector;
		}
		this.m_Mesh.sharedMesh.vertices = CastDistance.m_verts;
		this.m_Mesh.sharedMesh.uv = CastDistance.m_uvs;
		this.m_Mesh.sharedMesh.colors = CastDistance.m_colors;
		this.m_Mesh.sharedMesh.triangles = CastDistance.m_triangles;
		this.m_Mesh.sharedMesh.RecalculateNormals();
		this.m_Render.enabled = true;
	}
}
