/*
 * Draws floating health bars above roles as one combined mesh on a lazily created singleton
 * object. Roles enter through AddRoleInfo: Start calls it for the roles it enumerates through
 * RoleManager.Foreach, and the RoleCreate and HpChange handlers call it later. Each role gets an
 * Hpdata holding its sprite proxies and a display timer. Entries live in a static list, used for
 * per-frame iteration, and in a static dictionary keyed by role, used for lookup; every add or
 * removal touches both. LateUpdate first drops dead or expired entries and refreshes the rest,
 * then rebuilds the mesh, disabling itself when no entries remain.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BattleHp : MonoBehaviour
{
	/// <summary>
	/// Holds one role's bar: a sliced background, a horizontally filled foreground and, for elite
	/// roles only, a head sprite, plus the remaining display time and the offset from the role's
	/// position. ch must be set before InitSprites, which reads its height, radius and type.
	/// </summary>
	public class Hpdata
	{
		public WidgetProxy mEliteHead;
		public WidgetProxy mHpBg;
		public WidgetProxy mHpFg;

		/// <summary>
		/// InitSprites picks this from sHpWidth: 38 normally, (int)(38 * 1.2) = 45 for large roles.
		/// </summary>
		protected int hpWidth;
		/// <summary>
		/// LateUpdate counts this down with Time.deltaTime, but it only removes the bar for
		/// non-blue roles outside knight mode; AddRoleInfo raises it again on each refresh.
		/// </summary>
		private float m_life_second;
		protected Role m_ch;

		protected Vector3 mOffset = Vector3.zero;
		protected Vector3 mPosition = Vector3.zero;

		public float life_second {get{return m_life_second;}set{m_life_second = value;}}
		public virtual Role ch {get{return m_ch;} set{m_ch = value;}}

		public void InitSprites(UIAtlas atlas,string bg,string fg, string fg2)
		{
			hpWidth = BattleHp.sHpWidth;
			// A role at least 1.8 tall, or with a radius of at least 0.9, gets the 20 percent
			// wider bar.
			if(ch.height >= 1.8f || ch.radius >= 0.9f)
			{
				hpWidth = (int)(hpWidth * 1.2f);
			}

			// The bar sits 4 * uiscale.x above the role's height, and x shifts left by half the
			// scaled width so the left-pivoted bar is centred. With hpWidth 38 and uiscale.x 2,
			// the scale is 1 and x is -19. This x is not recomputed later, so the extra elite
			// width of 10 is not part of the centring.
			mOffset.y = ch.height + 4*Luncher.uiscale.x;
			mOffset.x = -hpWidth * 0.5f*(Luncher.uiscale/2f).x;
			
			mHpBg = UISpriteProxy.Create();
			mHpBg.pivot = UIWidget.Pivot.Left;
			mHpBg.atlas = atlas;
			mHpBg.spriteName = bg;
			mHpBg.type = UIBasicSprite.Type.Sliced;
			mHpBg.width = hpWidth;
			mHpBg.height = BattleHp.sHpHeight;
			mHpBg.localScale = Luncher.uiscale/2f;
			
			mHpFg = UISpriteProxy.Create();
			mHpFg.pivot = UIWidget.Pivot.Left;
			mHpFg.atlas = atlas;
			mHpFg.spriteName = fg;
			mHpFg.type = UIBasicSprite.Type.Filled;
			mHpFg.fillAmount = 1.0f;
			mHpFg.fillDirection = UIBasicSprite.FillDirection.Horizontal;
			mHpFg.width = hpWidth;
			mHpFg.height = BattleHp.sHpHeight-1;
			mHpFg.localScale = Luncher.uiscale/2f;
			// Elite roles widen both bars by 10 and get a 20 by 24 head sprite; percent and
			// LateUpdate check the elite type again before touching mEliteHead.
			if(ch.type == eRoleType.TYPE_ELITE)
			{
				mHpFg.width = hpWidth + 10;
				mHpFg.height = BattleHp.sHpHeight-1;
				
				mHpBg.width = hpWidth + 10;
				mHpBg.height = BattleHp.sHpHeight;
				
				mEliteHead = UISpriteProxy.Create();
				mEliteHead.pivot = UIWidget.Pivot.Left;
				mEliteHead.atlas = atlas;
				mEliteHead.spriteName = "jingyingguaixuetiao1";
				mEliteHead.type = UIBasicSprite.Type.Simple;
				mEliteHead.width = 20;
				mEliteHead.height = 24;
				mEliteHead.localScale = Luncher.uiscale/2f;
			}
		}

		/// <summary>
		/// Callers pass the role's maximum life from GetProperty(_LF). The fill is hp / max clamped
		/// to 0..1: hp 30 of 120 gives 0.25, negative hp gives 0, and hp above max gives 1.
		/// </summary>
		public virtual void percent(float max)
		{
			float rate = m_ch.hp / max;
			if(rate < 0.0f)
				rate = 0.0f;
			else if(rate > 1.0f)
				rate = 1.0f;

			mHpFg.fillAmount = rate;
            // Height is re-read on every call, so a change in role height moves the bar; x keeps
            // the value from InitSprites.
            mOffset.y = m_ch.height+4*Luncher.uiscale.x;
			Vector3 pos = m_ch.cachedTransform.localPosition + mOffset;

			mHpBg.localPosition = pos;
			// The foreground starts 0.2 * uiscale.x right of the background, and the elite head
			// sits uiscale.x left of the bar start.
			mHpFg.localPosition = new Vector3(0.2f*Luncher.uiscale.x+pos.x,pos.y,pos.z);

			if(ch.type == eRoleType.TYPE_ELITE)
			{
                mEliteHead.localPosition = new Vector3(-Luncher.uiscale.x+pos.x,pos.y,pos.z);
			}

		}

		/// <summary>
		/// mEliteHead is only created for elite roles, but it is passed to Destroy in every case.
		/// </summary>
		public virtual void Release()
		{
			WidgetProxy.Destroy(mHpBg);
			WidgetProxy.Destroy(mHpFg);
			WidgetProxy.Destroy(mEliteHead);
		}
	}

	/// <summary>
	/// Base bar size in widget units, before the uiscale / 2 local scale is applied.
	/// </summary>
	static readonly int sHpWidth = 38;
	static readonly int sHpHeight = 8;

	private UIAtlas m_Atlas;
	private MeshFilter m_Mesh;
	private MeshRenderer m_Render;

	private BetterList<Vector3> m_Vs = new BetterList<Vector3>();
	private BetterList<Vector2> m_Uv = new BetterList<Vector2>();
	private BetterList<Color32> m_Cols = new BetterList<Color32>();

	protected static BattleHp mInstance = null;
	protected int[] mFilters = { ushort.MaxValue, ushort.MaxValue, ushort.MaxValue };

	/// <summary>
	/// These are static, so entries outlive the component; they are emptied in Intance for knight
	/// mode, in Start for other modes, and in clear and OnDestroy.
	/// </summary>
	private static BetterList<Hpdata> m_HpsList = new BetterList<Hpdata>();
	private static Dictionary<Role,Hpdata> m_HpsDic = new Dictionary<Role,Hpdata>();
	
	/// <summary>
	/// Creates the object on the SceneUI layer with its own dynamic mesh; the atlas and material
	/// are only set later, in Start.
	/// </summary>
	public static BattleHp Intance
	{
		get
		{
			if (mInstance == null)
			{
				GameObject go = new GameObject("BattleHp");
				mInstance = go.AddComponent<BattleHp>();
 				go.layer = (int) eLayer.SceneUI;
 				mInstance.m_Mesh = go.AddComponent<MeshFilter>();
				mInstance.m_Mesh.sharedMesh = new Mesh();
				mInstance.m_Mesh.sharedMesh.MarkDynamic();
				mInstance.m_Render = go.AddComponent<MeshRenderer>();
				mInstance.m_Render.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				mInstance.m_Render.receiveShadows = false;

				if (Level.scene != null && Level.battle_mode == eBattleMode.BATTLE_KNIGHT)
				{
					m_HpsDic.Clear();
					m_HpsList.Clear();
				}
			}

			return mInstance;
		}
	}

	void Start()
	{
		// If the prefab is missing, m_Atlas stays null and InitSprites receives that null atlas.
		GameObject scene = ResourcesLoader.Load<GameObject>("UI/BattleUI/battleHp", false);

		if (scene != null)
		{
            m_Atlas = scene.GetComponent<UIAtlas>();
            m_Render.sharedMaterial = m_Atlas.spriteMaterial;
            Shader shader = Shader.Find("Custom/SceneUI");
            if (shader != null)
            {
                m_Render.material.shader = shader;
            }
		}

		// In knight mode the collections were already emptied when Intance created the object, so
		// only other modes clear them here.
		if (Level.battle_mode != eBattleMode.BATTLE_KNIGHT)
		{
			m_HpsDic.Clear();
			m_HpsList.Clear();
		}
		
		// Existing roles get bars once here; later roles and hp changes arrive through the two
		// events registered after it.
		RoleManager.Foreach(RoleManager.Dispatcher.SetForce(eGameForce.BLUE_FORCE).SetHandler(RoleHandle));
		EventManager.RegisterEvent(EventID.RoleCreate, RoleCreateCallBack);
		EventManager.RegisterEvent(EventID.HpChange, HPChangeCallBack);
	}

	protected bool RoleHandle(Role ch)
	{
		AddRoleInfo(ch,3.0f,0);
		return true;
	}
	
	void LateUpdate()
	{
		if (m_HpsList.size > 0)
        {
            // Walks backwards so RemoveAt does not shift entries that have not been visited yet.
            for (int i = m_HpsList.size - 1; i >= 0; i--)
            {
                Hpdata data = m_HpsList[i];
                if (data.ch == null || data.ch.hp <= 0)
                {
                    data.Release();
                    m_HpsList.RemoveAt(i);
                    m_HpsDic.Remove(data.ch);
                }
                else
                {
                    data.life_second -= Time.deltaTime;
                    // Expiry applies only to non-blue roles outside knight mode. Blue-force bars,
                    // and every bar in knight mode, stay until the role is gone, its hp reaches 0,
                    // or removeHp or clear drops them.
                    if (data.life_second < 0 && data.ch.force != eGameForce.BLUE_FORCE && Level.battle_mode != eBattleMode.BATTLE_KNIGHT)
                    {
                        data.Release();
                        m_HpsList.RemoveAt(i);
                        m_HpsDic.Remove(data.ch);
                    }
                    else
                    {
                        data.percent(data.ch.GetProperty(eRPVType._LF));
                        data.mHpBg.UpdateGeometry();
                        data.mHpFg.UpdateGeometry();
                        if (data.ch.type == eRoleType.TYPE_ELITE)
                        {
                            data.mEliteHead.UpdateGeometry();
                        }
                    }
                }
            }
        }

        m_Mesh.sharedMesh.Clear();
        if (m_HpsList.size > 0)
        {
            m_Vs.Clear();
            m_Uv.Clear();
            m_Cols.Clear();
            for (int i = 0; i < m_HpsList.size; ++i)
            {
                Hpdata data = m_HpsList[i];
                // Roles that are not visible keep their entry but add no geometry, so their bar
                // reappears once they are visible again.
                if (data.ch == null || !data.ch.isVisible)
                    continue;
                data.mHpBg.FillGeometry(m_Vs, m_Uv, m_Cols);
                data.mHpFg.FillGeometry(m_Vs, m_Uv, m_Cols);
                if (data.ch.type == eRoleType.TYPE_ELITE)
                {
                    data.mEliteHead.FillGeometry(m_Vs, m_Uv, m_Cols);
                }
            }

            m_Mesh.sharedMesh.Clear();
            if (m_Vs.size > 0)
            {
                m_Mesh.sharedMesh.vertices = m_Vs.ToArray();
                m_Mesh.sharedMesh.uv = m_Uv.ToArray();
                m_Mesh.sharedMesh.colors32 = m_Cols.ToArray();
                // Indices are 1.5 per vertex, six for each four-vertex quad; 8 vertices give 12
                // indices.
                m_Mesh.sharedMesh.triangles = WidgetProxy.GenerateCachedIndexBuffer(m_Vs.size, m_Vs.size * 3 / 2);
            }
        }
        else
        {
            // Disabling stops LateUpdate; AddRoleInfo turns it back on through mInstance.
            enabled = false;
        }
	}

	public void Init(int force, int family, int tribe)
	{
		mFilters[0] = force;
		mFilters[1] = family;
		mFilters[2] = tribe;
	}

	protected void HPChangeCallBack(ClientEvent param)
	{
		Role ch = param.target as Role;
		int var = param.GetInt(NameID.name);
		// Any hp change shows the role's bar, or extends it, for 3 seconds.
		AddRoleInfo(ch, 3, var);
	}

	/// <summary>
	/// In knight mode every created role gets a bar; otherwise only blue-force roles do. null !=
	/// this uses Unity's comparison, which is false once the component is destroyed.
	/// </summary>
	protected void RoleCreateCallBack(ClientEvent param)
	{
		Role ch = param.target as Role;

		if (Level.scene != null && Level.battle_mode == eBattleMode.BATTLE_KNIGHT)
		{
			AddRoleInfo(ch, 3, 0);
			return;
		}

		if (ch.force == eGameForce.BLUE_FORCE && null != this)
		{
			AddRoleInfo(ch, 3, 0);
		}	
	}

	/// <summary>
	/// Skips null, invincible, negative-hp and monster-boss roles; a role added with hp 0 is
	/// removed by the next LateUpdate if its hp is still 0. For an existing entry the timer is only
	/// raised, never lowered: 1.2 left with second 3 becomes 3, while 4 left stays 4.
	/// </summary>
	public void AddRoleInfo(Role ch,float second,float changed)
	{
		if(ch == null || ch.isInvincibilityNative || ch.hp < 0 || (ch.isboss && ch.ismonster))
			return;
		
		Hpdata hpdata;
		if(m_HpsDic.TryGetValue(ch,out hpdata) && hpdata!=null)
		{
			if(hpdata.life_second < second)
			{
				hpdata.life_second = second;
				hpdata.ch = ch;
			}
			return;
		}
		
		hpdata = new Hpdata();
		hpdata.life_second = second;
		hpdata.ch = ch;

		string bg = "xuetiaodi";
		string fg = "xuetiao";

		// In knight mode the foreground depends first on the local group, then on sharing the main
		// role's force. The elite sprite names are used only outside knight mode, though
		// InitSprites still adds the elite head.
		if (Level.scene != null && Level.battle_mode == eBattleMode.BATTLE_KNIGHT)
		{
			if (ch.is_in_local_group)
			{
				fg = "xuetiao2";
			}
			else if (ch.force == Role.GetMain().force)
			{
				fg = "xuetiao_zhenying2";
			}
		}
		else
		{
			if(ch.force == eGameForce.BLUE_FORCE || ch.force == eGameForce.YELLOW_FORCE)
			{
				fg = "xuetiao2";
			}

			if(ch.type == eRoleType.TYPE_ELITE)
			{
				bg = "jingyingguaixuetiao3";
				fg = "jingyingguaixuetiao2";
			}
		}

		hpdata.InitSprites(m_Atlas,bg,fg,null);
		hpdata.percent(hpdata.ch.GetProperty(eRPVType._LF));
		
		m_HpsDic[ch] = hpdata;
		m_HpsList.Add(hpdata);
		
		// Uses the singleton rather than this, so it relies on Intance having created it.
		if (! mInstance.enabled) mInstance.enabled = true;
	}

    /// <summary>
    /// Releases the widgets and removes the entry from both collections; roles without an entry are
    /// ignored.
    /// </summary>
    public void removeHp(Role ch)
    {
        Hpdata hpdata =null;
        if (m_HpsDic.TryGetValue(ch, out hpdata) && hpdata != null)
        {
            hpdata.Release();
            m_HpsDic.Remove(ch);
            m_HpsList.Remove(hpdata);
        }
    }

    /// <summary>
    /// Unlike OnDestroy, this releases every entry's widgets before emptying the collections.
    /// </summary>
    public void clear()
    {
        for (int i = 0; i < m_HpsList.size; i++)
        {
            m_HpsList[i].Release();
        }
        m_HpsList.Clear();
        m_HpsDic.Clear();
    }

    /// <summary>
    /// Empties the static collections without releasing their widgets, then unregisters both
    /// handlers.
    /// </summary>
    void OnDestroy()
    {
        m_HpsList.Clear();
        m_HpsDic.Clear();
        EventManager.UnRegisterEvent(EventID.HpChange, HPChangeCallBack);
        EventManager.UnRegisterEvent(EventID.RoleCreate, RoleCreateCallBack);
    }

}
