/*
 * Lightweight records for NGUI widgets that keep their own geometry, transform and display
 * settings. Each record borrows one shared real widget per kind only to rebuild that geometry.
 * Create takes a pooled record from the free list or makes a new one, gives it a fresh non-zero
 * id, makes it Current and runs the kind's initor; Destroy resets it and moves its node back to
 * the free list. Setters mark two dirty bits: the widget bit makes UpdateGeometry rebuild through
 * the shared widget, and the matrix bit makes it re-transform the vertices.
 */
using UnityEngine;
using System.Collections.Generic;

public class WidgetProxy
{
    /// <summary>
    /// Describes one kind of proxy: the shared widget that performs the geometry build, plus
    /// callbacks that run with Current set to the proxy concerned.
    /// </summary>
    public class UIWidgetClass
    {
        public UIWidget widget = null;
        public ProxyDataHandler initor = null;
        public ProxyDataHandler serialize = null;
        public ProxyDataHandler unserialize = null;
    }
    public delegate void ProxyDataHandler();

    private const int maxIndexBufferCache = 10;

    private UIWidgetClass mWidgetClass = null;

    UIGeometry geometry = new UIGeometry();

    protected Vector3 m_localScale = Vector3.one;
    protected Vector3 m_localPosition = Vector3.zero;
    protected Quaternion m_localRotation = Quaternion.identity;

    protected Color mColor = Color.white;

    protected UIWidget.Pivot mPivot = UIWidget.Pivot.Center;

    // Width of the sprite
    protected int mWidth = 100;

    // Height of the sprite
    protected int mHeight = 100;

    // Widget Params
    // 0: UIAtlas
    // 1: SpriteName
    // 2: Type|FillDirection
    // 3: FillAmount
    // 0: Text
    // 1: FontSize
    // 2: UIFont|Font
    protected object[] mParams = new object[4];

    /// <summary>
    /// Bit 0 is widgetChanged and bit 1 is matrixChanged. A newly constructed proxy starts at 1, so
    /// its first UpdateGeometry rebuilds it.
    /// </summary>
    private int mChanged = 1;
    private Matrix4x4 mlocalToWorldMatrix = Matrix4x4.identity;

    public WidgetProxy() { }

    int mID = 0;
    public int id
    {
        get
        {
            return mID;
        }
        protected set
        {
            mID = value;
        }
    }

    private static int mIDSeed = 0;
    /// <summary>
    /// Skips 0, which marks a destroyed proxy, even after the seed wraps past int.MaxValue into
    /// negative ids.
    /// </summary>
    public static int GenerateID()
    {
        do mIDSeed++; while (mIDSeed == 0);
        return mIDSeed;
    }

    public static int UnValidateID
    {
        get
        {
            return 0;
        }
    }

    public static bool IsValidateID(int id)
    {
        return id != 0;
    }

    /// <summary>
    /// The proxy that class callbacks read and write: Create sets it to the new proxy, and
    /// UpdateGeometry swaps it temporarily.
    /// </summary>
    public static WidgetProxy Current
    {
        get;
        protected set;
    }
    static LinkedList<WidgetProxy> mList = new LinkedList<WidgetProxy>();
    static LinkedList<WidgetProxy> mFreeList = new LinkedList<WidgetProxy>();
    /// <summary>
    /// A null class returns null without taking anything from the pool. The initor runs after
    /// Current is set, so its assignments land on the new proxy.
    /// </summary>
    public static WidgetProxy Create(UIWidgetClass uc)
    {
        if (uc == null) return null;

        LinkedListNode<WidgetProxy> node;
        if (mFreeList.Count > 0)
        {
            node = mFreeList.First;
            mFreeList.RemoveFirst();
        }
        else
        {
            node = new LinkedListNode<WidgetProxy>(new WidgetProxy());
        }

        WidgetProxy proxy = node.Value;
        Current = proxy;

        proxy.id = GenerateID();
        proxy.mWidgetClass = uc;
        if (uc != null && uc.initor != null)
            uc.initor();
        mList.AddLast(node);
        return proxy;
    }

    /// <summary>
    /// An id of 0 marks a proxy that is already destroyed, so a second call returns early and its
    /// node is not added to the free list twice.
    /// </summary>
    public static void Destroy(WidgetProxy proxy)
    {
        if (proxy == null || proxy.id == UnValidateID) return;
        proxy.id = UnValidateID;
        proxy.mChanged = 0;
        proxy.geometry.Clear();
        proxy.mWidth = 100;
        proxy.mHeight = 100;
        proxy.mColor = Color.white;
        proxy.mPivot = UIWidget.Pivot.Center;
        proxy.mWidgetClass = null;
        for (int i = 0; i < proxy.mParams.Length; i++)
            proxy.mParams[i] = null;
        proxy.m_localPosition = Vector3.zero;
        proxy.m_localRotation = Quaternion.identity;
        proxy.m_localScale = Vector3.one;
        proxy.mlocalToWorldMatrix = Matrix4x4.identity;

        LinkedListNode<WidgetProxy> node = mList.Find(proxy);
        if (node != null)
        {
            mList.Remove(node);
            mFreeList.AddLast(node);
        }
    }

    public static Matrix4x4 BuildMatrix(Vector3 position, Quaternion rotation, Vector3 scale)
    {
        return Matrix4x4.TRS(position, rotation, scale);
    }

    /// <summary>
    /// The TRS is applied first and worldToLocalMatrix after it.
    /// </summary>
    public static Matrix4x4 BuildMatrix(Matrix4x4 worldToLocalMatrix, Vector3 position, Quaternion rotation, Vector3 scale)
    {
        return worldToLocalMatrix * Matrix4x4.TRS(position, rotation, scale);
    }

    static List<int[]> mCache = new List<int[]>(maxIndexBufferCache);

    /// <summary>
    /// Emits two triangles per quad of four vertices, (i, i+1, i+2) and (i+2, i+3, i). For example,
    /// 8 vertices give 0,1,2,2,3,0,4,5,6,6,7,4. The cache is matched by index count only, so
    /// callers must pass indexCount = vertexCount / 4 * 6 and must not modify the returned, shared
    /// array.
    /// </summary>
    public static int[] GenerateCachedIndexBuffer(int vertexCount, int indexCount)
    {
        for (int i = 0, imax = mCache.Count; i < imax; ++i)
        {
            int[] ids = mCache[i];
            if (ids != null && ids.Length == indexCount)
                return ids;
        }

        int[] rv = new int[indexCount];
        int index = 0;

        for (int i = 0; i < vertexCount; i += 4)
        {
            rv[index++] = i;
            rv[index++] = i + 1;
            rv[index++] = i + 2;
            rv[index++] = i + 2;
            rv[index++] = i + 3;
            rv[index++] = i;
        }
        // Removal happens only once the count exceeds 10 and before the add, so the cache can hold
        // 11 arrays.
        if (mCache.Count > maxIndexBufferCache) mCache.RemoveAt(0);
        mCache.Add(rv);
        return rv;
    }

    /// <summary>
    /// Returns false without doing any work when no class or widget is bound. Returns true when the
    /// rebuild reported a change or the vertices were re-transformed.
    /// </summary>
    public bool UpdateGeometry()
    {
        if (mWidgetClass == null) return false;
        UIWidget widget = mWidgetClass.widget;
		if (widget == null) return false;
        bool change = false;
        if (widgetChanged && mWidgetClass.unserialize != null)
        {
            widgetChanged = false;

            UIGeometry thatGeo = widget.geometry;
            // The shared widget builds into this proxy's geometry while Current points here. Both
            // are restored afterwards so the widget's own geometry and the caller's Current are
            // left as they were.
            widget.geometry = geometry;

            WidgetProxy proxyStash = Current;
            Current = this;
            mWidgetClass.unserialize();
            widget.MarkAsChanged();
            widget.panel = WidgetProxyPanel.instance;
            change = widget.UpdateGeometry(-1);
            widget.geometry = thatGeo;
            Current = proxyStash;
        }
        // Reading localToWorldMatrix clears the matrix bit, so the transform is applied once per
        // change; with no vertices the bit stays set until geometry exists.
        if (matrixChanged && this.geometry.verts.size > 0)
        {
            this.geometry.ApplyTransform(this.localToWorldMatrix, false);
            change = true;
        }
        return change;
    }

    /// <summary>
    /// Writes this proxy's vertices, uvs and colours into the caller's buffers; call it after
    /// UpdateGeometry so they reflect the current settings.
    /// </summary>
    public void FillGeometry(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        geometry.WriteToBuffers(verts, uvs, cols, null, null);
    }

    /// <summary>
    /// Each transform setter marks the matrix bit only when the value actually changes.
    /// </summary>
    public Vector3 localScale
    {
        get
        {
            return m_localScale;
        }
        set
        {
            if (m_localScale != value)
            {
                m_localScale = value;
                matrixChanged = true;
            }
        }
    }

    public Vector3 localPosition
    {
        get
        {
            return m_localPosition;
        }
        set
        {
            if (m_localPosition != value)
            {
                m_localPosition = value;
                matrixChanged = true;
            }
        }
    }

    public Quaternion localRotation
    {
        get
        {
            return m_localRotation;
        }
        set
        {
            if (m_localRotation != value)
            {
                m_localRotation = value;
                matrixChanged = true;
            }
        }
    }

    public Color color
    {
        get
        {
            return mColor;
        }
        set
        {
            // Existing vertex colours are overwritten in place without a rebuild; only when none
            // exist yet is the widget bit set.
            if (mColor != value)
            {
                mColor = value;
                // 需要修改顶点颜色
                if (this.geometry.cols.size > 0)//如果已经创建了颜色则直接修改
                {
                    for (int i = 0; i < this.geometry.cols.size; i++)
                    {
                        this.geometry.cols[i] = color;
                    }
                }
                else
                {
                    widgetChanged = true;
                }
            }
        }
    }

    public UIWidget.Pivot pivot
    {
        get
        {
            return mPivot;
        }
        set
        {
            if (mPivot != value)
            {
                mPivot = value;
                widgetChanged = true;
            }
        }
    }

    public int width
    {
        get
        {
            return mWidth;
        }
        set
        {
            if (mWidth != value)
            {
                mWidth = value;
                widgetChanged = true;
            }
        }
    }

    public int height
    {
        get
        {
            return mHeight;
        }
        set
        {
            if (mHeight != value)
            {
                mHeight = value;
                widgetChanged = true;
            }
        }
    }

    public UIAtlas atlas
    {
        get
        {
            if (mParams[0] is UIAtlas)
                return mParams[0] as UIAtlas;
            return null;
        }
        set
        {
            // Because the comparison uses the getter, setting null while the slot holds a
            // non-atlas value, such as label text, changes nothing.
            if (atlas != value)
            {
                if (value == null && mParams[0] != null)
                {
                    mParams[0] = value;
                    widgetChanged = true;
                }
                else if (value != null && mParams[0] != value)
                {
                    mParams[0] = value;
                    widgetChanged = true;
                }
            }
        }
    }

    public string spriteName
    {
        get
        {
            if (mParams[1] is string)
                return mParams[1] as string;
            return null;
        }
        set
        {
            if (spriteName != value)
            {
                mParams[1] = value;
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// Type lives in the high 16 bits and fill direction in the low 16 bits of one int in slot 2. A
    /// first set stores low bits 4, so type 3 gives (3 &lt;&lt; 16) + 4 = 196612, and it marks a
    /// change even when the value equals the default.
    /// </summary>
    public UIBasicSprite.Type type
    {
        get
        {
            if (mParams[2] is GenericValue<int>)
                return (UIBasicSprite.Type)(((GenericValue<int>)mParams[2]).Value >> 16);
            return UIBasicSprite.Type.Simple;
        }
        set
        {
            if (!(mParams[2] is GenericValue<int>))
            {
                widgetChanged = true;
                int t = (int)value;
                t = t << 16;
                t += 4;
                mParams[2] = new GenericValue<int>(t);
            }
            else if (type != value)
            {
                GenericValue<int> iv = (GenericValue<int>)mParams[2];
                iv.Value = ((int)value << 16) + (iv.Value & 0xffff);
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// A first set stores only the direction, leaving the type bits at 0.
    /// </summary>
    public UIBasicSprite.FillDirection fillDirection
    {
        get
        {
            if (mParams[2] is GenericValue<int>)
                return (UIBasicSprite.FillDirection)(((GenericValue<int>)mParams[2]).Value & 0xffff);
            return UIBasicSprite.FillDirection.Radial360;
        }
        set
        {
            if (!(mParams[2] is GenericValue<int>))
            {
                widgetChanged = true;
                mParams[2] = new GenericValue<int>((int)value);
            }
            else if (fillDirection != value)
            {
                GenericValue<int> iv = (GenericValue<int>)mParams[2];
                // Keeps the high 16 bits. For example, 196612 with direction 2 becomes 196608 + 2
                // = 196610.
                iv.Value = ((iv.Value >> 16) << 16) + (int)value;
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// Returns 1 until a value has been stored.
    /// </summary>
    public float fillAmount
    {
        get
        {
            if (mParams[3] is GenericValue<float>)
                return ((GenericValue<float>)mParams[3]).Value;
            return 1f;
        }
        set
        {
            if (!(mParams[3] is GenericValue<float>))
            {
                widgetChanged = true;
                mParams[3] = new GenericValue<float>(value);
            }
            else if (fillAmount != value)
            {
                GenericValue<float> fv = (GenericValue<float>)mParams[3];
                fv.Value = value;
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// Shares slot 0 with atlas, so setting text drops any stored atlas.
    /// </summary>
    public string text
    {
        get
        {
            if (mParams[0] is string)
                return mParams[0] as string;
            else
                return null;
        }
        set
        {
            if (text != value)
            {
                mParams[0] = value;
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// Returns 16 until a size has been stored.
    /// </summary>
    public int fontSize
    {
        get
        {
            if (mParams[1] is GenericValue<int>)
                return ((GenericValue<int>)mParams[1]).Value;
            else
                return 16;
        }
        set
        {
            if (mParams[1] is GenericValue<int>)
            {
                GenericValue<int> iv = (GenericValue<int>)mParams[1];
                if (iv.Value != value)
                {
                    iv.Value = value;
                    widgetChanged = true;
                }
            }
            else
            {
                mParams[1] = new GenericValue<int>(value);
                widgetChanged = true;
            }
        }
    }

    /// <summary>
    /// bitmapFont and trueTypeFont share slot 2, so setting one replaces the other and also any
    /// packed sprite type.
    /// </summary>
    public UIFont bitmapFont
    {
        get
        {
            if (mParams[2] is UIFont)
                return mParams[2] as UIFont;
            else
                return null;
        }
        set
        {
            if (bitmapFont != value)
            {
                mParams[2] = value;
                widgetChanged = true;
            }
        }
    }

    public Font trueTypeFont
    {
        get
        {
            if (mParams[2] is Font)
                return mParams[2] as Font;
            else
                return null;
        }
        set
        {
            if (trueTypeFont != value)
            {
                mParams[2] = value;
                widgetChanged = true;
            }
        }
    }


    /// <summary>
    /// Set by any setter whose change needs the shared widget to rebuild the geometry; cleared by
    /// UpdateGeometry before it runs unserialize.
    /// </summary>
    private bool widgetChanged
    {
        get
        {
            return (mChanged & 0x1) != 0;
        }
        set
        {
            if (value) mChanged |= 0x1;
            else mChanged &= ~0x1;
        }
    }

    private bool matrixChanged
    {
        get
        {
            return (mChanged & 0x2) != 0;
        }
        set
        {
            if (value) mChanged |= 0x2;
            else mChanged &= ~0x2;
        }
    }

    /// <summary>
    /// Rebuilt only on a read while the matrix bit is set, which clears the bit. The scene camera's
    /// local Euler angles are added to the proxy's rotation, so a camera turn is picked up only
    /// after a position, rotation or scale change marks the bit.
    /// </summary>
    public Matrix4x4 localToWorldMatrix
    {
        get
        {   
            if (matrixChanged)
            {
                matrixChanged = false;
                Quaternion r = m_localRotation;
                Transform t = Luncher.sceneCameraTransform;
                if (t != null)
                {
                    r.eulerAngles += t.localEulerAngles;
                }
                mlocalToWorldMatrix = BuildMatrix(m_localPosition, r, m_localScale);
            }
            return mlocalToWorldMatrix;
        }
    }
}
