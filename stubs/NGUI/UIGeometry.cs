// Stand-in for NGUI's UIGeometry (third-party UI library): a widget's quads in widget space and after its transform.
using UnityEngine;

public class UIGeometry
{
	public BetterList<Vector3> verts = new BetterList<Vector3>();
	public BetterList<Vector2> uvs = new BetterList<Vector2>();
	public BetterList<Color> cols = new BetterList<Color>();
	BetterList<Vector3> mRtpVerts = new BetterList<Vector3>();

	public bool hasVertices { get { return verts.size > 0; } }

	public void Clear()
	{
		verts.Clear();
		uvs.Clear();
		cols.Clear();
		mRtpVerts.Clear();
	}

	/// <summary>
	/// generateNormals is ignored, and WriteToBuffers leaves n and t empty, whereas NGUI fills them
	/// per vertex when asked.
	/// </summary>
	public void ApplyTransform(Matrix4x4 widgetToPanel, bool generateNormals)
	{
		mRtpVerts.Clear();
		for (int i = 0; i < verts.size; ++i) mRtpVerts.Add(widgetToPanel.MultiplyPoint3x4(verts[i]));
	}

	public void WriteToBuffers(BetterList<Vector3> v, BetterList<Vector2> u, BetterList<Color32> c, BetterList<Vector3> n, BetterList<Vector4> t)
	{
		for (int i = 0; i < mRtpVerts.size; ++i)
		{
			v.Add(mRtpVerts[i]);
			u.Add(uvs[i]);
			c.Add(cols[i]);
		}
	}
}
