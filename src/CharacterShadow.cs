/*
 * Draws flat shadow quads under roles as one dynamic mesh that uses a sprite atlas's material. The
 * singleton GameObject is created on first access. Start reads the quality setting and loads the
 * atlas, and the atlas callback computes two sets of shadow UVs, subscribes to role events and
 * calls ReBuild. ReBuild picks a per-role handler for the quality and re-adds every qualifying
 * role. Each tracked role owns four vertices, four UVs and four colors starting at index*4 in
 * parallel lists, plus one triangle pair. LateUpdate moves those vertices to the role's position
 * every frame and uploads the whole mesh only after a role is added or removed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 角色阴影
/// </summary>
internal class CharacterShadow : MonoBehaviour
{
    #region 成员
    /// <summary>
    /// Set by addCharacter and removeCharacter; tells reBuildMesh to replace every mesh array
    /// rather than only the vertices.
    /// </summary>
    bool m_rebuild = false;
    /// <summary>
    /// 顶点
    /// </summary>
    protected BetterList<Vector2> m_uvs = new BetterList<Vector2>();
    protected BetterList<Color> m_colors = new BetterList<Color>();
    protected BetterList<Vector3> m_verts = new BetterList<Vector3>();
    protected BetterList<int> m_triangles = new BetterList<int>();
    protected MeshFilter m_Mesh = null;
    protected MeshRenderer m_Render = null;
    protected RoleManager.RoleHandler m_CharacterDelegate = null;
    protected GTQuality.Type m_Quality = GTQuality.Type.Low;
    /// <summary>
    /// m_CharacterIndexs and m_CharacterPositions run in parallel: entry i of each belongs to the
    /// role whose quad occupies vertices i*4 to i*4+3.
    /// </summary>
    protected BetterList<Vector3> m_CharacterPositions = new BetterList<Vector3>();
    protected BetterList<Role> m_CharacterIndexs = new BetterList<Role>();
    private UIAtlas atlas = null;
    private float textureW = 0f;
    private float textureH = 0f;
    private Dictionary<String, UISpriteData> m_SpriteData = new Dictionary<string, UISpriteData>();
    /// <summary>
    /// 缓存图片信息
    /// </summary>
    /// <param name="name">图片名</param>
    public UISpriteData getSpriteData(String name)
    {
        // Caches the first lookup for each name, whatever the atlas returned, so later calls skip
        // the atlas. The atlas must already be loaded.
        if (!m_SpriteData.ContainsKey(name))
        {
            UISpriteData data = atlas.GetSprite(name);
            m_SpriteData.Add(name, data);
            return data;
        }
        return m_SpriteData[name];
    }

    #endregion

    #region 入口
    /// <summary>
    /// 神兽偏移
    /// </summary>
    private static int[] m_offsets = new int[] { -1, -1, -1, 1, 1, 1, 1, -1 };//距离为1
    private static CharacterShadow mInstance = null;
    protected static Vector2[] m_shadow1 = null;//主角和神兽阴影
    protected static Vector2[] m_shadow2 = null;//传奇
    /// <summary>
    /// 创建实例
    /// </summary>
    public static CharacterShadow Intance
    {
        get
        {
            // Builds the holder object lazily, with its mesh filter and renderer. The mesh is
            // marked dynamic because its vertices are rewritten every frame, and the shadow mesh
            // itself neither casts nor receives shadows.
            if (null == mInstance)
            {
                GameObject shadow = new GameObject("CharacterShadow");
                shadow.layer = (int)Layer.Scene;
                mInstance = shadow.AddComponent<CharacterShadow>();
                mInstance.m_Mesh = shadow.AddComponent<MeshFilter>();
                mInstance.m_Mesh.sharedMesh = new Mesh();
                mInstance.m_Mesh.sharedMesh.MarkDynamic();
                mInstance.m_Render = shadow.AddComponent<MeshRenderer>();
                mInstance.m_Render.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                mInstance.m_Render.receiveShadows = false;
            }
            return mInstance;
        }
    }

    #endregion

    #region 初始化
    public void Init()
    {

    }
    void Start()
    {
        // Whichever component runs Start last becomes the static instance.
        if (mInstance != null)
        {
            mInstance = null;
        }

        mInstance = this;
        // LowProcess stays the handler until the atlas callback's ReBuild replaces it according to
        // quality.
        m_CharacterDelegate = new RoleManager.RoleHandler(LowProcess);
        m_verts.Clear();
        m_uvs.Clear();
        m_colors.Clear();
        m_triangles.Clear();

        GTQuality quality = GTQuality.singleton();
        if (quality != null)
        {
            m_Quality = quality.get();
        }
        // Shadows can only be built after the atlas loads, because addCharacter reads m_shadow1
        // and m_shadow2: the atlas callback's ReBuild picks the quality's handler.
        GTResourceManager.LoadAsync(new string[] { "UI/Shadow/shadow.prefab" }, new GTResourceManager.LoadCompleteCallback(LoadAtlasCompleteCallback), null, false);
    }

    /// <summary>
    /// 加载回调
    /// </summary>
    /// <param name="task"></param>
    private void LoadAtlasCompleteCallback(GTResourceManager.LoadTask task)
    {
        // The renderer takes the atlas material so the shadow quads sample the atlas texture.
        if (task.objs[0] != null)
        {
            atlas = (task.objs[0] as GameObject).GetComponent<UIAtlas>();
            if (atlas != null)
            {

                m_Render.sharedMaterial = atlas.spriteMaterial;
            }
        }
        textureW = atlas.texture.width;
        textureH = atlas.texture.height;
        //神兽和主角阴影
        UISpriteData sprite = atlas.GetSprite("shadow1");
        m_shadow1 = new Vector2[4];
        m_shadow2 = new Vector2[4];
        m_shadow1[0] = new Vector2(sprite.x / textureW, 1f - sprite.y / textureH);
        m_shadow1[1] = new Vector2(sprite.x / textureW, (textureH - sprite.y - sprite.height) / textureH);
        m_shadow1[2] = new Vector2((sprite.x + sprite.width) / textureW, (textureH - sprite.y - sprite.height) / textureH);
        m_shadow1[3] = new Vector2((sprite.x + sprite.width) / textureW, 1f - sprite.y / textureH);
        //传奇
        sprite = atlas.GetSprite("shadow2");
        m_shadow2[0] = new Vector2(sprite.x / textureW, 1f - sprite.y / textureH);
        m_shadow2[1] = new Vector2(sprite.x / textureW, (textureH - sprite.y - sprite.height) / textureH);
        m_shadow2[2] = new Vector2((sprite.x + sprite.width) / textureW, (textureH - sprite.y - sprite.height) / textureH);
        m_shadow2[3] = new Vector2((sprite.x + sprite.width) / textureW, 1f - sprite.y / textureH);
        #region 事件注册
        //怪物传送
        EventManager.RegisterEvent(EventID.MonsterGotoBattle, onGotoBattle);
        //英雄角的加载
        EventManager.RegisterEvent(EventID.RoleCreate, onRoleCreate);
        EventManager.RegisterEvent(EventID.RoleDestroy, onRoleDie);
        EventManager.RegisterEvent(EventID.RoleDie, onRoleDie);
        EventManager.RegisterEvent(EventID.BodyHide, onBodyHide);
        EventManager.RegisterEvent(EventID.BodyShow, onBodyShow);
        #endregion
        ReBuild();
    }
    #endregion

    #region 销毁
    void OnDestroy()
    {
        #region 事件注销
        //怪物传送
        EventManager.UnRegisterEvent(EventID.MonsterGotoBattle, onGotoBattle);
        //英雄角的加载
        EventManager.UnRegisterEvent(EventID.RoleCreate, onRoleCreate);
        EventManager.UnRegisterEvent(EventID.RoleDestroy, onRoleDie);
        EventManager.UnRegisterEvent(EventID.RoleDie, onRoleDie);
        EventManager.UnRegisterEvent(EventID.BodyHide, onBodyHide);
        EventManager.UnRegisterEvent(EventID.BodyShow, onBodyShow);
        #endregion
    }
    #endregion

    void LateUpdate()
    {
        // LateUpdate runs after Update, so the shadows follow the roles' positions from the same
        // frame.
        reBuildMesh();
    }

    public void onRoleVisibleChanged(Role ch, bool visible)
    {
        // Showing a role adds it once through the current quality handler, and hiding it drops its
        // quad. Under High quality the handler adds nothing, so shown roles are not tracked.
        if (ch == null)
        {
            return;
        }

        if (visible)
        {
            if (m_CharacterIndexs.Contains(ch))
            {
                return;
            }

            m_CharacterDelegate(ch);
        }
        else
        {
            if (m_CharacterIndexs.Contains(ch))
            {
                removeCharacter(ch);
            }
        }
    }

    private void onBodyHide(ClientEvent eve)
    {
        Role role = eve.target as Role;
        // Only tracked roles outside the local group get their scale set to 0 here; onBodyShow
        // restores 1.3 for main or hero roles and 1 otherwise.
        if ((!role.is_in_local_group) && m_CharacterIndexs.Contains(role))
        {
            for (int i = 0; i < m_CharacterIndexs.size; ++i)
            {
                if (role == m_CharacterIndexs[i])
                {
                    m_CharacterIndexs[i].scale = 0;
                    break;
                }
            }
        }
    }

    private void onBodyShow(ClientEvent eve)
    {
        Role role = eve.target as Role;
        if ((!role.is_in_local_group) && m_CharacterIndexs.Contains(role))
        {
            for (int i = 0; i < m_CharacterIndexs.size; ++i)
            {
                if (role == m_CharacterIndexs[i])
                {
                    m_CharacterIndexs[i].scale = (role.ismain || role.ishero)? 1.3f:1f;
                    break;
                }
            }
        }
    }

    void onGotoBattle(ClientEvent eve)
    {
        onRoleVisibleChanged(eve.target as Role, true);
    }

    void onRoleCreate(ClientEvent eve)
    {
        Role pHero = eve.target as Role;
        if (pHero == null)
        {
            return;
        }
        m_CharacterDelegate(pHero);

    }

    void onRoleDie(ClientEvent eve)
    {
        // Handles both the RoleDestroy and RoleDie events.
        removeCharacter(eve.target as Role);
    }

    #region IMeshable
    void reBuildMesh()
    {
        if (m_CharacterIndexs.size > 0)
        {
            Boolean hasChanged = false;
            Vector3 newPos = Vector3.zero;
            // Walks backward so that removeCharacter(i) on a destroyed role shifts only entries
            // already visited. Every live role rewrites its quad each frame, so hasChanged is true
            // whenever one remains.
            for (int i = m_CharacterIndexs.size - 1; i >= 0; --i)
            {
                Role role = m_CharacterIndexs[i];
                if (role == null)
                {
                    removeCharacter(i);
                    continue;
                }

                newPos = role.cachedTransform.localPosition;
                m_CharacterPositions[i] = newPos;
                modifyCharacter(i, (role.ismain || role.ishero ? 1.3f : 1f));
                hasChanged = true;
            }

            if (!m_rebuild && !hasChanged)
            {
                return; //没有变化 不必swap&rebuild
            }
        }

        // After an add or remove, every array is replaced because counts and triangle indices may
        // have changed. Clearing first lets a smaller vertex array be assigned without the old
        // triangles pointing past its end. An empty list hides the renderer. Otherwise only vertex
        // positions are pushed, and bounds are recomputed in both cases so culling follows moving
        // roles.
        if (m_rebuild)
        {
            m_rebuild = false;
            m_Mesh.sharedMesh.Clear();
            if (m_verts.size > 0)
            {
                m_Mesh.sharedMesh.vertices = m_verts.ToArray();
                m_Mesh.sharedMesh.uv = m_uvs.ToArray();
                m_Mesh.sharedMesh.colors = m_colors.ToArray();
                m_Mesh.sharedMesh.triangles = m_triangles.ToArray();
                m_Mesh.sharedMesh.RecalculateNormals();

                m_Render.enabled = true;
            }
            else
            {
                m_Render.enabled = false;
            }
        }
        else if (m_verts.size > 0)
        {
            m_Mesh.sharedMesh.vertices = m_verts.ToArray();
        }
        m_Mesh.sharedMesh.RecalculateBounds();
    }
    #endregion IMeshable

    /// <summary>
    /// 设置质量
    /// </summary>
    /// <param name="t"></param>
    public void setQuality(GTQuality.Type t)
    {
        // The same quality is ignored; a new one rebuilds all shadows.
        if (t == m_Quality)
        {
            return;
        }

        m_Quality = t;
        ReBuild();
    }

    protected void ReBuild()
    {
        // Every quality other than Low and Medium maps to HighProcess, which adds no roles, so
        // those settings leave the mesh empty.
        switch (m_Quality)
        {
            case GTQuality.Type.Low:
                m_CharacterDelegate = new RoleManager.RoleHandler(LowProcess);
                break;
            case GTQuality.Type.Medium:
                m_CharacterDelegate = new RoleManager.RoleHandler(MediumProcess);
                break;
            default:
                m_CharacterDelegate = new RoleManager.RoleHandler(HighProcess);
                break;
        }

        m_CharacterIndexs.Clear();
        m_CharacterPositions.Clear();
        m_colors.Clear();
        m_verts.Clear();
        m_uvs.Clear();
        m_triangles.Clear();

        if (m_Mesh != null && m_Mesh.sharedMesh != null)
        {
            m_Mesh.sharedMesh.Clear();
        }
        // After clearing, every role that passes condition is offered to the chosen handler again.
        RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(m_CharacterDelegate).SetCondition(condition));
    }

    /// <summary>
    /// Removes count items starting at index from a BetterList by working on its backing buffer.
    /// The range is cleared, every later slot up to the buffer's capacity moves down by count, the
    /// last count slots are cleared, and size drops by count. Example: size 12, index 4, count 4
    /// moves items 8 to 11 into slots 4 to 7 and leaves size 8. Returns false and changes nothing
    /// for an empty list or a range not fully inside size.
    /// </summary>
    public static bool RemoveRange<T>(ref BetterList<T> list, int index, int count)
    {
        if (list == null || list.size <= 0)
        {
            return false;
        }

        if (index < 0 || count <= 0 || index + count > list.size)
        {
            return false;
        }

        T[] buffer = list.buffer;
        for (int i = 0; i < count; ++i)
        {
            buffer[index + i] = default(T);
        }
        for (int i = index; i < buffer.Length - count; ++i)
        {
            buffer[i] = buffer[i + count];
        }
        index = buffer.Length - count;
        for (int i = 0; i < count; ++i)
        {
            buffer[index + i] = default(T);
        }
        list.size -= count;
        return true;
    }

    void removeCharacter(int index)
    {
        if (index < 0 || index >= m_CharacterIndexs.size)
        {
            return;
        }

        m_CharacterIndexs.RemoveAt(index);
        m_CharacterPositions.RemoveAt(index);

        // Vertices and UVs are cut at this role's own slot because they differ per role. Colors
        // are all white, and every triangle pair follows the same pattern relative to its slot. So
        // dropping the last four colors and the last six indices leaves lists that match the
        // shifted vertices.
        RemoveRange<Vector3>(ref m_verts, index *4, 4);
        RemoveRange<Vector2>(ref m_uvs, index * 4, 4);
        RemoveRange<Color>(ref m_colors, m_colors.size-4, 4);
        RemoveRange<int>(ref m_triangles, m_triangles.size-6, 6);
        m_rebuild = true;
    }

    void removeCharacter(Role ch)
    {
        if (m_CharacterIndexs.size <= 0)
        {
            return;
        }

        // Only the first match found from the end is removed.
        for (int i = m_CharacterIndexs.size - 1; i >= 0; --i)
        {
            if (ch == m_CharacterIndexs[i])
            {
                removeCharacter(i);
                break;
            }
        }
    }

    void modifyCharacter(int index, float scale)
    {
        if (index < 0 || index >= m_CharacterIndexs.size)
        {
            return;
        }

        Role ch = m_CharacterIndexs[index];
        if (ch == null)
        {
            return;
        }
        Vector3 pos = m_CharacterPositions[index];
        index *= 4;
        // A missing or inactive body gives radius 0, collapsing the quad to a point so no shadow
        // shows while the role stays tracked. Example: radius 0.5 with scale 1.3 places the
        // corners 0.65 from the center along x and z.
        float radius = (null == ch.bodyObj || !ch.bodyObj.gameObject.activeSelf) ? 0 : (ch.radius * scale);

        // m_offsets holds four (x, z) sign pairs, one per corner: (-1,-1), (-1,1), (1,1), (1,-1).
        // Height y stays at the role's position.
        for (int i = 0; i < 4; ++i)
        {
            int index2 = i * 2;
            Vector3 vec = pos;
            vec.x += m_offsets[index2] * radius;
            vec.z += m_offsets[index2 + 1] * radius;
            m_verts[index + i] = vec;
        }
    }

    /// <summary>
    /// 增加角色
    /// </summary>
    /// <param name="ch"></param>
    void addCharacter(Role ch)
    {
        if (ch == null)
        {
            return;
        }

        // The new role's quad starts at vertex index*4, right after the existing quads. Hero and
        // main roles get the shadow1 UVs, and all others get shadow2.
        int index = m_CharacterIndexs.size;
        m_CharacterIndexs.Add(ch);
        m_CharacterPositions.Add(ch.cachedTransform.position);
        for (int i = 0; i < 4; ++i)
        {
            m_verts.Add(Vector3.zero);
            m_colors.Add(Color.white);
        }

        if (ch.ishero || ch.ismain)
        {
            m_uvs.Add(m_shadow1[0]);
            m_uvs.Add(m_shadow1[1]);
            m_uvs.Add(m_shadow1[2]);
            m_uvs.Add(m_shadow1[3]);
        }
        else
        {
            m_uvs.Add(m_shadow2[0]);
            m_uvs.Add(m_shadow2[1]);
            m_uvs.Add(m_shadow2[2]);
            m_uvs.Add(m_shadow2[3]);
        }

        // Two triangles per quad, corners 0-1-2 and 2-3-0 relative to the slot; for the third role
        // (index 2) that gives 8,9,10,10,11,8.
        int ind = index * 4;
        m_triangles.Add(ind);
        m_triangles.Add(ind + 1);
        m_triangles.Add(ind + 2);
        m_triangles.Add(ind + 2);
        m_triangles.Add(ind + 3);
        m_triangles.Add(ind);

        // Places the vertices at once, then flags a full upload for the next LateUpdate.
        modifyCharacter(index, (ch.ismain || ch.ishero ? 1.3f : 1f));
        m_rebuild = true;
    }

    /// <summary>
    /// 角色过滤规则
    /// </summary>
    static RoleManager.RoleCondition condition = new RoleManager.RoleCondition((RoleManager.RoleDispatcher dispatcher, Role role) =>
    {
        // Only active, visible roles get a shadow during ReBuild.
        return Role.IsActiveRole(role) && role.isVisible;
    });
    /// <summary>
    /// 角色处理规则
    /// </summary>
    /// <param name="ch"></param>
    /// <returns></returns>
    bool LowProcess(Role ch)
    {
        // Every role passed in gets a quad, including the main role.
        addCharacter(ch);
        return true;
    }

    /// <summary>
    /// 角色处理规则
    /// </summary>
    /// <param name="ch"></param>
    /// <returns></returns>
    bool MediumProcess(Role ch)
    {
        // 玩家自己自带有脚底光效，这里不能多次一举让玩家脚底发两阴影
        if (ch.ismain)
        {
            return true;
        }

        addCharacter(ch);
        return true;
    }

    /// <summary>
    /// 角色处理规则
    /// </summary>
    /// <param name="ch"></param>
    /// <returns></returns>
    bool HighProcess(Role ch)
    {
        return true;
    }
}
