/*
 * Shows floating combat text above roles: hp-change numbers and short status words that rise and
 * fade, with numbers also scaling in. Intance creates a singleton with its own dynamic mesh. Init
 * must then load the atlas, build bitmap fonts and load optional curves, and Start registers
 * HpChange and BeAttack handlers that feed the two AddLabel overloads. Each widget is wrapped in a
 * Label that counts its unfinished tweens. LateUpdate releases finished labels, keeps their list
 * nodes in a static free list for reuse, and merges the rest into one mesh. The static isEnd flag
 * blocks number labels until Intance next creates the object.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleLabel : MonoBehaviour
{
	/// <summary>
	/// Ties one widget to its tweens; the label is finished once every tween it started has raised
	/// onFinished.
	/// </summary>
	public class Label
	{
		/// <summary>
		/// Set to the number of tweens attached, 2 or 3, and decremented by each finish callback.
		/// </summary>
		protected int tweenCount;
		
		public WidgetProxy widget;
		
		/// <summary>
		/// Used for status text: the widget is scaled to 0.7 uiscale and lifted by 1. After a 0.3
		/// second delay it moves up 3 more over 0.7 seconds, while its alpha falls to 0 over 0.5
		/// seconds.
		/// </summary>
		public void InitLabel(WidgetProxy w)
		{
			widget = w;
			
			float delay = 0.3f;
			
			widget.localScale = Luncher.uiscale*0.7f;
			widget.localPosition = widget.localPosition + new Vector3(0,1,0);
			
			TweenerData pos = TweenPositionProxy.Create(w);
			pos.onFinished += OnTweenFinish;
			// from is the lifted position, so the motion starts where the widget already is.
			Vector3 to = w.localPosition;
			pos.from_vector3 = to;
			to.y += 3f;
			pos.to_vector3 = to;
			pos.duration = 0.7f;
			pos.delay = delay;
			
			TweenerData color = TweenColorProxy.Create(w);
			color.onFinished += OnTweenFinish;
			color.delay = delay;
			color.duration = 0.5f;
			Color tmp_color = color.to_color;
			tmp_color.a = 0.0f;
			color.to_color = tmp_color;
			
			tweenCount = 2;
		}

		/// <summary>
		/// Used for numbers: the widget moves up 5 and fades over 1 second, while its scale grows
		/// from 0.01 to 0.7 uiscale over 0.2 seconds. Each non-null curve replaces the tween's own
		/// curve; a null one leaves it in place.
		/// </summary>
		public void InitLabel(WidgetProxy w, bool type, AnimationCurve pos, AnimationCurve scal, AnimationCurve alpha)
		{
			widget = w;
			
			widget.localScale = Luncher.uiscale * 0.7f;
			widget.localPosition = widget.localPosition + new Vector3(0, 1, 0);
			
			TweenerData tweenpos = TweenPositionProxy.Create(w);
			tweenpos.onFinished += OnTweenFinish;
			tweenpos.from_vector3 = w.localPosition;// 动画起点的位置
			Vector3 to = w.localPosition;
			to.y += 5f;
			tweenpos.to_vector3 = to;//动画要到的位置
			tweenpos.duration = 1f;
			if (pos != null)
			{
				tweenpos.animationCurve = pos;
			}
			
			TweenerData color = TweenColorProxy.Create(w);
			color.onFinished += OnTweenFinish;
			color.duration = 1f;
			// Unlike the other overload, the target colour passes through ToColor before its alpha
			// is cleared.
			Color tmp_color = color.ToColor(color.to_color);
			tmp_color.a = 0.0f;
			color.to_color = tmp_color;
			if (alpha != null)
			{
				color.animationCurve = alpha;
			}
			
			TweenerData tscale = TweenScaleProxy.Create(w);
			tscale.onFinished += OnTweenFinish;
			// The 0.7 scale set above becomes the end value; starting at 0.01 makes the number
			// grow into place.
			tscale.from_vector3 = Luncher.uiscale * 0.01f;
			tscale.to_vector3 = Luncher.uiscale * 0.7f;
			tscale.duration = 0.2f;

			if (scal != null)
			{
				tscale.animationCurve = scal;
			}
			// With three tweens, the label stays until all three have finished, which is when the
			// 1 second ones end.
			tweenCount = 3;
		}
		
		private void OnTweenFinish()
		{
			tweenCount--;
		}
		
		public bool isDone()
		{
			return (tweenCount <= 0);
		}
		
		/// <summary>
		/// Only the widget is destroyed; the Label object stays inside its list node and is
		/// reinitialised when that node is reused.
		/// </summary>
		public void Release()
		{
			WidgetProxy.Destroy(widget);
			widget = null;
		}
	}
	
	protected UIAtlas mAtlas;
	protected UIFont mBlueFont;
	protected UIFont mRedFont;
	protected UIFont mHillFont;
	protected UIFont mPoisonFont;
	protected UIFont mFireFont;
	protected UIFont mBuffShow;	
	protected AnimationCurve curve_position1;
	protected AnimationCurve curve_scale1;
	protected AnimationCurve curve_position2;
	protected AnimationCurve curve_scale2;
	protected AnimationCurve curve_alpha;
	
	
	/// <summary>
	/// mLabelList holds the active labels in drawing order. mFreeList holds detached nodes for
	/// reuse and, being static, is shared by all instances.
	/// </summary>
	protected LinkedList<Label> mLabelList = new LinkedList<Label>();
	private static LinkedList<Label> mFreeList = new LinkedList<Label>();
	
	private MeshFilter m_Mesh;
	private MeshRenderer m_Render;
	private BetterList<Vector3> m_Vs = new BetterList<Vector3>();
	private BetterList<Vector2> m_Uv = new BetterList<Vector2>();
	private BetterList<Color32> m_Cols = new BetterList<Color32>();
    /// <summary>
    /// In AddLabel, numbers of 90 or more can switch to fontSize2.
    /// </summary>
    private int fontSize1 = 5;
    private int fontSize2 = 7;

    /// <summary>
    /// While this is true, the numeric AddLabel adds nothing; status labels are not affected.
    /// Intance resets it only when it creates a new object.
    /// </summary>
    public static bool isEnd = false;	
	
	protected static BattleLabel mInstance = null;
	/// <summary>
	/// The new object has no atlas or material until Init runs.
	/// </summary>
	public static BattleLabel Intance
	{
		get {
			if (mInstance == null)
			{
				GameObject go = new GameObject("BattleLabel");
				mInstance = go.AddComponent<BattleLabel>();
				go.layer = (int)eLayer.SceneUI;
				mInstance.m_Mesh = go.AddComponent<MeshFilter>();
				mInstance.m_Mesh.sharedMesh = new Mesh();
				mInstance.m_Mesh.sharedMesh.MarkDynamic();
				mInstance.m_Render = go.AddComponent<MeshRenderer>();
				mInstance.m_Render.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				mInstance.m_Render.receiveShadows = false;
                BattleLabel.isEnd = false;
			}
			return mInstance;
		}
	}
	 
	/// <summary>
	/// The event's NameID.name int is the hp change, and its NameID.widget int is the change
	/// reason.
	/// </summary>
	protected void HPChangeCallBack(ClientEvent param)
	{
		Role ch = param.target as Role;
		int var = param.GetInt(NameID.name);
		int reason = param.GetInt(NameID.widget);
		AddLabel(ch, var, reason);
	}

	/// <summary>
	/// Init needs m_Render, so it must run after Intance has created the object; if the prefab or
	/// atlas is missing, every font stays null. One BMFontCreator is reused: ten digit sprites are
	/// added and Apply is called for each of the five number fonts, then A to Z are added for the
	/// status font.
	/// </summary>
	public void Init()
	{
		GameObject scene = ResourcesLoader.Load<GameObject>("UI/BattleUI/BattleLabel", false);
		if (scene != null)
		{
			mAtlas = scene.GetComponent<UIAtlas>();
			if (mAtlas != null)
			{
				m_Render.material = mAtlas.spriteMaterial;
				BMFontCreator fontCreator = new BMFontCreator();
				fontCreator.atlas = mAtlas;
                Shader shader = Shader.Find("Custom/SceneUI");
                if (shader != null)
                {
                    m_Render.material.shader = shader;
                }
                for (char c = '0'; c <= '9'; ++c)
				{
					fontCreator.AddChar(c, string.Format("hong{0}", c));
				}
				mRedFont = fontCreator.Apply(gameObject);
				for (char c = '0'; c <= '9'; ++c)
				{
					fontCreator.AddChar(c, string.Format("huang{0}", c));
				}
				mBlueFont = fontCreator.Apply(gameObject);
				for (char c = '0'; c <= '9'; ++c)
				{
					fontCreator.AddChar(c, string.Format("lvse{0}", c));
				}
				mHillFont = fontCreator.Apply(gameObject);
				for (char c = '0'; c <= '9'; ++c)
				{
					fontCreator.AddChar(c, string.Format("zhongdu{0}", c));
				}
				mPoisonFont = fontCreator.Apply(gameObject);
				for (char c = '0'; c <= '9'; ++c)
				{
					fontCreator.AddChar(c, string.Format("zhoushao{0}", c));
				}
				mFireFont = fontCreator.Apply(gameObject);

				// Each capital letter maps to a sprite of the same name; only A to Z are added
				// here.
				for (char c = 'A'; c <= 'Z'; ++c)
				{
					fontCreator.AddChar(c, string.Format("{0}", c));
				}
				mBuffShow = fontCreator.Apply(gameObject);
			}
		}
		// Each curve is optional: a missing resource or Curveresource component leaves its field
		// null, and InitLabel then keeps the tween's own curve.
		GameObject curveResource = ResourcesLoader.Load<GameObject>("UI/Curve/battlelabel_curve_position_wo", false);
		if (null != curveResource && null != curveResource.GetComponent<Curveresource>())
		{
			curve_position1 = curveResource.GetComponent<Curveresource>().animationCurve;
		}
		curveResource = ResourcesLoader.Load<GameObject>("UI/Curve/battlelabel_curve_scale_wo", false);
		if (null != curveResource && null != curveResource.GetComponent<Curveresource>())
		{
			curve_scale1 = curveResource.GetComponent<Curveresource>().animationCurve;
		}
		curveResource = ResourcesLoader.Load<GameObject>("UI/Curve/battlelabel_curve_position_di", false);
		if (null != curveResource && null != curveResource.GetComponent<Curveresource>())
		{
			curve_position2 = curveResource.GetComponent<Curveresource>().animationCurve;
		}
		curveResource = ResourcesLoader.Load<GameObject>("UI/Curve/battlelabel_curve_scale_di", false);
		if (null != curveResource && null != curveResource.GetComponent<Curveresource>())
		{
			curve_scale2 = curveResource.GetComponent<Curveresource>().animationCurve;
		}
		curveResource = ResourcesLoader.Load<GameObject>("UI/Curve/battlelabel_curve_alpha", false);
		if (null != curveResource && null != curveResource.GetComponent<Curveresource>())
		{
			curve_alpha = curveResource.GetComponent<Curveresource>().animationCurve;
		}
	}

	/// <summary>
	/// Maps an attack status to label text; any other status leaves atts null, and AddLabel then
	/// returns without adding a label.
	/// </summary>
	protected void BeAttackCallBack(ClientEvent param)
	{
		Role ch = param.target as Role;
		AttackStatus type = (AttackStatus)param.GetInt(NameID.name);

		string atts = null;
		switch(type)
		{
		case AttackStatus.Critical: //暴击
			atts = "zi_baoji";
			break;
		case	AttackStatus.Dodge: //闪避
			atts = "N";
			break;
		case AttackStatus.Interrupt: //打断
			atts = "zi_daduan";
			break;
		case AttackStatus.Invincibility: //无敌
			atts = "P";
			break;
		case AttackStatus.Hudun: //护盾
			atts = "D";
			break;
		default:
			break;
		}

		AddLabel(ch,atts);
	}

	void Start()
	{
		EventManager.RegisterEvent(EventID.HpChange, HPChangeCallBack);
		EventManager.RegisterEvent(EventID.BeAttack, BeAttackCallBack);
	}
	
	/// <summary>
	/// Rebuilds the combined mesh every frame from all unfinished labels.
	/// </summary>
	void LateUpdate()
	{
		m_Vs.Clear();
		m_Uv.Clear();
		m_Cols.Clear();
		LinkedListNode<Label> last = null;
		LinkedListNode<Label> node = mLabelList.First;
		while (node != null)
		{
			last = node;
			Label l = node.Value;
			// The next node is taken before any removal, so the walk continues past a removed
			// node.
			node = node.Next;
			if (l.isDone())
			{
				l.Release();
				mLabelList.Remove(last);
				// The finished node, still holding its Label, goes to the free list for AddLabel
				// to reuse.
				mFreeList.AddLast(last);
			}
			else
			{
				l.widget.UpdateGeometry();
				l.widget.FillGeometry(m_Vs, m_Uv, m_Cols);
			}
		}

        m_Mesh.sharedMesh.Clear();
        if (m_Vs.size > 0)
        {
            m_Mesh.sharedMesh.vertices = m_Vs.ToArray();
            m_Mesh.sharedMesh.uv = m_Uv.ToArray();
            m_Mesh.sharedMesh.colors32 = m_Cols.ToArray();
            // Six indices for each four-vertex quad, so 1.5 per vertex.
            m_Mesh.sharedMesh.triangles = WidgetProxy.GenerateCachedIndexBuffer(m_Vs.size, m_Vs.size * 3 / 2);
        }
        else
        {
            // Disables itself when no label produced vertices; each AddLabel enables it again.
            enabled = false;
        }
	}

	/// <summary>
	/// Active widgets are released here. Nodes in the free list were already released when they
	/// were moved there, so that list is only emptied.
	/// </summary>
	void OnDestroy ()
	{
		for (LinkedListNode<Label> node = mLabelList.First; node != null; node = node.Next)
		{
			Label l = node.Value;
			l.Release();
		}
		mLabelList.Clear();
		mFreeList.Clear();
		EventManager.UnRegisterEvent(EventID.HpChange, HPChangeCallBack);
		EventManager.UnRegisterEvent(EventID.BeAttack, BeAttackCallBack);
	}

    /// <summary>
    /// Picks the font, size and curves from the battle mode and the role's side, then lets poison
    /// and fire reasons override the font. Only a var of 90 or more switches size. In the red-force
    /// and enemy paths, 120 gives 7 while 45 or -120 keep 5. In knight mode the local-group path
    /// stays at 5 even for 120.
    /// </summary>
    public void AddLabel(Role role, int var, int reason)
    {
        if (role == null)
        {
            return;
        }

        if (isEnd)
        {
            return;
        }

        WidgetProxy w = UILabelProxy.Create();
        Vector3 p = role.cachedTransform.localPosition;
        p.y += role.height;
        w.localPosition = p;
        w.fontSize = fontSize1;

        AnimationCurve tmpPos;
        AnimationCurve tmpSca;
        if (Level.scene != null && Level.battle_mode == eBattleMode.BATTLE_KNIGHT)
        {
            bool isMyTeam = role.is_in_local_group;
            if (isMyTeam)
            {
                w.bitmapFont = var > 0 ? mHillFont : mBlueFont;
                if (var >= 90)
                {
                    w.fontSize = fontSize1;
                }
                tmpPos = curve_position1;
                tmpSca = curve_scale1;
            }
            else
            {
                if (role.attToMeRole)
                {
                    // Records the absolute change against the attacker's typeid. Outside knight
                    // mode this happens only for a hero or boss attacker of family 0 on the blue
                    // force.
                    RoleManager.setAttRoleHPTotal(role.attToMeRole.typeid, Mathf.Abs(var));
                }

                w.bitmapFont = mRedFont;
                if (var >= 90)
                {
                    w.fontSize = fontSize2;
                }
                tmpPos = curve_position2;
                tmpSca = curve_scale2;
            }
        }
        else
        {
            if (role.force == eGameForce.RED_FORCE)
            {
                if (role.attToMeRole)
                {
                    if ((role.attToMeRole.type == eRoleType.TYPE_HERO || role.attToMeRole.type == eRoleType.TYPE_BOSS)
                    && (role.attToMeRole.family == 0 && role.attToMeRole.force == eGameForce.BLUE_FORCE))
                    {
                        RoleManager.setAttRoleHPTotal(role.attToMeRole.typeid, Mathf.Abs(var));
                    }
                }

                w.bitmapFont = mRedFont;
                if (var >= 90)
                {
                    w.fontSize = fontSize2;
                }
                tmpPos = curve_position2;
                tmpSca = curve_scale2;
            }
            else
            {
                w.bitmapFont = var > 0 ? mHillFont : mBlueFont;
                if (var >= 90)
                {
                    w.fontSize = fontSize2;
                }
                tmpPos = curve_position1;
                tmpSca = curve_scale1;
            }
        }

        // Only the font changes here; the size and curves chosen above are kept.
        switch ((eChangeReason)reason)
        {
            case eChangeReason._poison: w.bitmapFont = mPoisonFont; break;
            case eChangeReason._fire: w.bitmapFont = mFireFont; break;
        }

        LinkedListNode<Label> l = null;
        w.text = var.ToString();
        // Reuses a released node when one exists instead of allocating a new one.
        if (mFreeList.Count > 0)
        {
            l = mFreeList.First;
            mFreeList.RemoveFirst();
        }
        else
        {
            l = new LinkedListNode<Label>(new Label());
        }
        // Reinitialising replaces the widget and resets tweenCount on a reused Label.
        l.Value.InitLabel(w, true, tmpPos, tmpSca, curve_alpha);
        mLabelList.AddLast(l);
        enabled = true;
    }

    /// <summary>
    /// Status text uses the letter font and the simpler two-tween animation. isEnd does not block
    /// it, and null or empty text is ignored.
    /// </summary>
    public void AddLabel(Role role, string bufftext)
    {
        if (role == null || string.IsNullOrEmpty(bufftext))
            return;

        WidgetProxy w = UILabelProxy.Create();
        Vector3 p = role.cachedTransform.localPosition;
        p.y += role.height;
        w.localPosition = p;

        w.bitmapFont = mBuffShow;

        LinkedListNode<Label> l = null;
        w.text = bufftext;
        if (mFreeList.Count > 0)
        {
            l = mFreeList.First;
            mFreeList.RemoveFirst();
        }
        else
        {
            l = new LinkedListNode<Label>(new Label());
        }
        l.Value.InitLabel(w);
        mLabelList.AddLast(l);

        // this != null uses Unity's comparison, which is false once the component is destroyed.
        if (this != null)
            enabled = true;
    }
}
