/*
 * Records a list of child names and removes them from a target, either by hiding or by destroying.
 * It can later rebuild a destroyed child by name. Destroying snapshots each child's active flag,
 * local pose and, for labels, sprites and textures, their widget settings. Get with create makes a
 * new GameObject under the target and replays that snapshot. Snapshots exist only after a Reduce
 * with del; until then, Get never creates anything.
 */
using UnityEngine;

/// <summary>
/// 任意组件信息和位置记录类
/// </summary>
public class TransformFormatter
{
	protected class RestoreData
	{
		public SingleFormatter[] datas;

		public RestoreData(int length)
		{
			datas = new SingleFormatter[length];
		}
	}

	/// <summary>
	/// The order of the names fixes each child's slot in the snapshot array.
	/// </summary>
	protected string[] mTransformNames;

	protected RestoreData mRestoreData;

	/// <summary>
	/// del 是否清除掉节点
	/// target, 创建节点找寻的地方
	/// </summary>
	public void Reduce(Transform target, bool del)
	{
		if (target == null)
			return;
		if (del && mRestoreData == null)
		{
			// Allocated lazily, and only on the destroy path; hiding never takes snapshots.
			mRestoreData = new RestoreData(mTransformNames.Length);
		}

		for (int i = 0; i < mTransformNames.Length; i++)
		{
			Transform child = target.Find(mTransformNames[i]);
			if (child != null)
			{
				if (!del)
				{
					// Transform.Find still finds inactive children, so Get returns a hidden child
					// without rebuilding it.
					child.gameObject.SetActive(false);
				}
				else
				{
					// Only the first snapshot per name is kept, so destroying a rebuilt child does
					// not replace it.
					if (mRestoreData.datas[i] == null)
					{
						mRestoreData.datas[i] = new SingleFormatter(child);
					}
					// Destroyed immediately so a Find in the same frame no longer sees the child,
					// which lets Get with create rebuild it.
					GameObject.DestroyImmediate(child.gameObject);
				}
			}
		}
	}

	private TransformFormatter()
	{

	}

	/// <summary>
	/// 创建节点集合类
	/// </summary>
	/// <param name="names">names, 需要节点删除的名称集合</param>
	public static TransformFormatter Create(params string[] names)
	{
		if (names == null || names.Length <= 0)
			return null;
		return new TransformFormatter()
		{
			mTransformNames = names
		};
	}

	public Transform Get(Transform target, string nameIndex)
	{
		return Get(target, nameIndex, false);
	}

	public Transform Get(Transform target, string nameIndex, bool create)
	{
		if (target == null || mTransformNames == null || string.IsNullOrEmpty(nameIndex))
			return null;

		Transform child = target.Find(nameIndex);
		// Rebuilding needs three things: the child is missing, creation is asked for, and an
		// earlier destroying Reduce took snapshots.
		if (child == null && create && mRestoreData != null)
		{
			int index = -1;
			for (int i = 0; i < mTransformNames.Length; i++)
			{
				if (mTransformNames[i] == nameIndex)
				{
					index = i;
					break;
				}
			}
			// A name not in the list leaves child null. A listed name with no snapshot yields a
			// bare GameObject: with Create("a","b") and only "a" present at Reduce,
			// Get(t,"b",true) returns an empty "b".
			if (index >= 0)
			{
				GameObject go = new GameObject(nameIndex);
				child = go.transform;
				child.parent = target;


				SingleFormatter sing = mRestoreData.datas[index];
				if (sing != null)
				{
					// Load overwrites the local pose that the new child got when it was parented.
					sing.Load(child);
				}
			}
		}

		return child;
	}

	protected class SingleFormatter
	{
		protected bool active;

		protected Vector3 localPosition = Vector3.zero;

		protected Quaternion localRotation = Quaternion.identity;

		protected Vector3 localScale = Vector3.one;

		/// <summary>
		/// Null when the child had no widget or a widget other than a label, sprite or texture;
		/// then only transform state is restored.
		/// </summary>
		UIWidgetFormatter m_formatter;

		#region inner classes
		protected class MonoBehaviourFormatter
		{
			protected bool enabled;

			public MonoBehaviourFormatter()
			{

			}

			public virtual void Save(MonoBehaviour mono)
			{
				enabled = mono.enabled;
			}

			public virtual void Load(MonoBehaviour mono)
			{
				mono.enabled = enabled;
			}

			protected T AddComponent<T>(GameObject target) where T : UIWidget
			{
				if (target == null)
					return null;
				T t = target.AddComponent<T>();
				// Load is virtual, so the most derived formatter applies all of its saved settings
				// to the new component.
				Load(t);
				return t;
			}

			public virtual MonoBehaviour AddWidget(GameObject target)
			{
				// The base adds no widget and returns null.
				return null;
			}
		}

		protected class UIWidgetFormatter : MonoBehaviourFormatter
		{
			protected int mDepth;

			protected int mWidth = 100;

			protected int mHeight = 100;

			protected UIWidget.Pivot mPivot = UIWidget.Pivot.Center;

			protected Color mColor = Color.white;

			public UIWidgetFormatter()
			{

			}

			public override void Save(MonoBehaviour mono)
			{
				base.Save(mono);
				UIWidget widget = mono as UIWidget;
				if (widget != null)
				{
					mDepth = widget.depth;
					mWidth = widget.width;
					mHeight = widget.height;
					mPivot = widget.pivot;
					mColor = widget.color;
				}
			}

			public override void Load(MonoBehaviour mono)
			{
				base.Load(mono);
				UIWidget widget = mono as UIWidget;
				if (widget != null)
				{
					widget.depth = mDepth;
					widget.width = mWidth;
					widget.height = mHeight;
					widget.pivot = mPivot;
					widget.color = mColor;
				}
			}

			public override MonoBehaviour AddWidget(GameObject target)
			{
				return AddComponent<UIWidget>(target);
			}
		}

		protected class UILabelFormatter : UIWidgetFormatter
		{
			protected Font mTrueTypeFont;

			protected UIFont mFont;

			protected string mText = string.Empty;

			protected UILabel.Overflow mOverflow;

			protected int mFontSize = 16;

			protected UILabel.Effect mEffectStyle = UILabel.Effect.Outline;

			protected Color mEffectColor = Color.black;

			protected Vector2 mEffectDistance = Vector2.one;

			protected Color mGradientTop = Color.white;

			protected Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);

			protected int mSpacingX;

			protected int mSpacingY;

			public UILabelFormatter()
			{

			}

			public override void Save(MonoBehaviour mono)
			{
				base.Save(mono);
				UILabel label = mono as UILabel;
				if (label != null)
				{
					mTrueTypeFont = label.trueTypeFont;
					mFont = label.bitmapFont;
					mText = label.text;
					mFontSize = label.fontSize;
					mEffectStyle = label.effectStyle;
					mEffectColor = label.effectColor;
					mEffectDistance = label.effectDistance;
					mOverflow = label.overflowMethod;
					mGradientTop = label.gradientTop;
					mGradientBottom = label.gradientBottom;
					mSpacingX = label.spacingX;
					mSpacingY = label.spacingY;
				}
			}

			public override void Load(MonoBehaviour mono)
			{
				base.Load(mono);
				UILabel label = mono as UILabel;
				if (label != null)
				{
					// A TrueType font takes priority over a bitmap font, and only one of the two
					// is assigned.
					if (mTrueTypeFont != null)
						label.trueTypeFont = mTrueTypeFont;
					else if (mFont != null)
						label.bitmapFont = mFont;
					label.text = mText;
					label.fontSize = mFontSize;
					label.effectStyle = mEffectStyle;
					label.effectColor = mEffectColor;
					label.effectDistance = mEffectDistance;
					label.overflowMethod = mOverflow;
					label.gradientTop = mGradientTop;
					label.gradientBottom = mGradientBottom;
					label.spacingX = mSpacingX;
					label.spacingY = mSpacingY;
				}
			}

			public override MonoBehaviour AddWidget(GameObject target)
			{
				return AddComponent<UILabel>(target);
			}
		}

		protected class UISpriteFormatter : UIWidgetFormatter
		{
			protected UIAtlas mAtlas;

			protected string mSpriteName;

			protected UIBasicSprite.Type mType;

			protected UIBasicSprite.Flip mFlip;

			public UISpriteFormatter()
			{

			}

			public override void Save(MonoBehaviour mono)
			{
				base.Save(mono);
				UISprite sprite = mono as UISprite;
				if (sprite != null)
				{
					mAtlas = sprite.atlas;
					mSpriteName = sprite.spriteName;
					mType = sprite.type;
					mFlip = sprite.flip;
				}
			}

			public override void Load(MonoBehaviour mono)
			{
				base.Load(mono);
				UISprite sprite = mono as UISprite;
				if (sprite != null)
				{
					sprite.atlas = mAtlas;
					sprite.spriteName = mSpriteName;
					sprite.type = mType;
					sprite.flip = mFlip;
				}
			}

			public override MonoBehaviour AddWidget (GameObject target)
			{
				return AddComponent<UISprite>(target);
			}
		}

		protected class UITextureFormatter : UIWidgetFormatter
		{
			protected Rect mRect = new Rect(0, 0, 1, 1);

			protected Texture mTexture;

			protected Material mMat;

			protected Shader mShader;

			protected Vector4 mBorder = Vector4.zero;

			public UITextureFormatter()
			{

			}

			public override void Save(MonoBehaviour mono)
			{
				base.Save(mono);
				UITexture tex = mono as UITexture;
				if (tex != null)
				{
					mRect = tex.uvRect;
					mTexture = tex.mainTexture;
					mMat = tex.material;
					mShader = tex.shader;
					mBorder = tex.border;
				}
			}

			public override void Load(MonoBehaviour mono)
			{
				base.Load(mono);
				UITexture tex = mono as UITexture;
				if (tex != null)
				{
					tex.uvRect = mRect;
					tex.mainTexture = mTexture;
					tex.material = mMat;
					tex.shader = mShader;
					tex.border = mBorder;
				}
			}

			public override MonoBehaviour AddWidget(GameObject target)
			{
				return AddComponent<UITexture>(target);
			}
		}
		#endregion

		public SingleFormatter(Transform target)
		{
			Save(target);
		}

		public void Save(Transform trans)
		{
			if (trans == null)
				return;

			// This is the child's own active flag, not its state in the hierarchy.
			active = trans.gameObject.activeSelf;
			localPosition = trans.localPosition;
			localRotation = trans.localRotation;
			localScale = trans.localScale;

			UIWidget widget = trans.GetComponent<UIWidget>();
			if (widget != null)
			{
				// Type checks run in order, and the first match picks the formatter.
				if (widget is UILabel)
				{
					UILabelFormatter format = new UILabelFormatter();
					format.Save(widget);
					m_formatter = format;
				}
				else if (widget is UISprite)
				{
					UISpriteFormatter format = new UISpriteFormatter();
					format.Save(widget);
					m_formatter = format;
				}
				else if (widget is UITexture)
				{
					UITextureFormatter format = new UITextureFormatter();
					format.Save(widget);
					m_formatter = format;
				}
			}
		}

		public void Load(Transform trans)
		{
			if (trans == null)
				return;
			if (m_formatter != null)
			{
				// The widget is added and configured first; the active flag and local pose are
				// applied after it.
				m_formatter.AddWidget(trans.gameObject);
			}
			trans.gameObject.SetActive(active);
			trans.localPosition = localPosition;
			trans.localRotation = localRotation;
			trans.localScale = localScale;
		}
	}
}
