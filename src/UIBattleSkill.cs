/*
 * Runs the battle skill bar: a row of four hero skill buttons plus a power meter that refills over
 * time. Role events (create, die, body change, skill begin and end, select) update Hero_Skill_Dict
 * and the currentRandomSkill slots. RandmonSkill fills empty slots from the dictionary,
 * refreshSkillItem writes the slots into UI children named "0" to "3", and checkSkillAvailable
 * tints them against curpowerpoint. Most changes only set randomSkillDirty, and Update redraws at
 * most once per frame while auto_mode is on. Intance creates the object inactive, so Init or
 * InitPvp must activate it before Start allocates the slots and registers the event handlers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 技能种类
/// 技能1（待释放）
/// 技能2（待释放）
/// 技能3（待释放）
/// 技能4（待释放）
/// 技能5（释放中）
/// </summary>
public class UIBattleSkill : MonoBehaviour
{
    /// <summary>
    /// When true, OnClickItem ignores every button press; it is read and written through
    /// disable_click.
    /// </summary>
    protected bool m_press_status;
    /// <summary>
    /// The object under bg/zhandou; Start finds and rescales it, and every skill begin restarts it.
    /// </summary>
    protected GameObject effect;

    public bool disable_click
    {
        get { return m_press_status; }
        set { m_press_status = value; }
    }

    /// <summary>
    /// Shows the bar object but hides its bg child, so the buttons and meter start hidden while
    /// Start and Update still run.
    /// </summary>
    public void InitPvp()
    {
        gameObject.SetActive(true);
        visible = false;
    }

    /// <summary>
    /// Activating the object lets Unity run Start and Update for the first time, since Intance left
    /// it inactive.
    /// </summary>
    public void Init()
    {
        gameObject.SetActive(true);
    }

    private bool m_autoskill = true;
    /// <summary>
    /// Gates only the per-frame refill in Update. While false, randomSkillDirty stays set and
    /// Update does not refill the slots, but the body-change and death handlers still refill them
    /// directly.
    /// </summary>
    public bool auto_mode
    {
        get { return m_autoskill; }
        set { m_autoskill = value; }
    }

    /// <summary>
    /// Compares the cost only with the current power; the power is taken off later in
    /// RoleSkillBegin when the SkillBegin event arrives. At 4 points a cost of 4 is cast and a cost
    /// of 5 does nothing.
    /// </summary>
    public void OnClickItem(UISkillItem item)
    {
        if (disable_click)
            return;
        if (curpowerpoint >= item.powercount)
        {
            item.role.Execute(item.key, null);
        }
    }

    protected static UIBattleSkill mInstance = null;
    /// <summary>
    /// Creates the bar on first access: the loaded prefab object itself goes under the UI root and
    /// gets this component, then is deactivated so that Start waits for Init or InitPvp.
    /// </summary>
    public static UIBattleSkill Intance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject prefab = ResourcesLoader.Load<GameObject>("UI/BattleSkill/BattleSkill", true);
                Luncher.AddToUIRoot(prefab.transform);
                mInstance = prefab.AddComponent<UIBattleSkill>();
                prefab.SetActive(false);
            }
            return mInstance;
        }
    }



    protected static int buffstatus = 0;
    protected static List<Role> onbuffrole = new List<Role>();


    /// <summary>
    /// Maps each local hero or boss to its CC_Skill_1 and CC_Skill_2 skills, and either skill may
    /// be null. A dead role keeps its key with a null value, so RoleHandle does not add that role
    /// again.
    /// </summary>
    private Dictionary<Role, Skill[]> Hero_Skill_Dict = new Dictionary<Role, Skill[]>();

    /// <summary>
    /// The getter reports this component's own active-and-enabled state, while the setter toggles
    /// only the bg child.
    /// </summary>
    public bool visible
    {
        get
        {
            return isActiveAndEnabled;
        }
        set
        {
            transform.Find("bg").gameObject.SetActive(value);
        }
    }


    /// <summary>
    /// Re-reads the role's two skills after a body change. For a role already in the dictionary,
    /// its array is replaced and its slots are emptied. The refill and redraw then happen at once
    /// instead of waiting for Update, and the dirty flag stays set, so Update repeats them in auto
    /// mode.
    /// </summary>
    private void RoleBodyChange(ClientEvent param)
    {
        Role tmpRole = param.target as Role;
        Skill s1 = tmpRole.FindSkillByKeyMapRecursion(KeyMap.CC_Skill_1);
        Skill s2 = tmpRole.FindSkillByKeyMapRecursion(KeyMap.CC_Skill_2);
        Skill[] ss = new Skill[] { s1, s2 };
        if (Hero_Skill_Dict.ContainsKey(tmpRole))
        {
            Hero_Skill_Dict[tmpRole] = ss;
            for (int i = 0; i < currentRandomSkill.Length; i++)
            {
                if (currentRandomSkill[i] != null && currentRandomSkill[i].role == tmpRole)
                {
                    currentRandomSkill[i] = null;
                }
            }
        }
        randomSkillDirty = true;
        RandmonSkill();
        refreshSkillItem();
    }

    private void RoleCreateCallBack(ClientEvent param)
    {
        RoleHandle(param.target as Role);
    }

    /// <summary>
    /// Registers a role that passes the filter (not null, in the local group, hero or boss) and is
    /// not yet known; filtered and known roles are left alone. The result is always true. Only the
    /// dirty flag is set, so the slots fill on the next Update.
    /// </summary>
    protected bool RoleHandle(Role ch)
    {
        if (ch == null || !ch.is_in_local_group || !(ch.type == eRoleType.TYPE_BOSS || ch.type == eRoleType.TYPE_HERO))
            return true;
        if (Hero_Skill_Dict.ContainsKey(ch))
            return true;
        Skill s1 = ch.FindSkillByKeyMapRecursion(KeyMap.CC_Skill_1);
        Skill s2 = ch.FindSkillByKeyMapRecursion(KeyMap.CC_Skill_2);
        Skill[] ss = new Skill[] { s1, s2 };
        Hero_Skill_Dict.Add(ch, ss);
        randomSkillDirty = true;
        return true;
    }


    private void RoleDieCallBack(ClientEvent param)
    {
        RoleDieHandle(param.target as Role);
    }

    /// <summary>
    /// For a known role, empties every slot that shows its skills and nulls its dictionary entry
    /// instead of removing it, then refills and redraws at once. Unknown or filtered roles change
    /// nothing.
    /// </summary>
    private bool RoleDieHandle(Role ch)
    {
        if (ch == null || !ch.is_in_local_group || !(ch.type == eRoleType.TYPE_BOSS || ch.type == eRoleType.TYPE_HERO))
            return true;
        if (Hero_Skill_Dict.ContainsKey(ch))
        {
            for (int i = 0; i < currentRandomSkill.Length; i++)
            {
                if (currentRandomSkill[i] != null && currentRandomSkill[i].role == ch)
                {
                    currentRandomSkill[i] = null;
                }
            }
            Hero_Skill_Dict[ch] = null;
            RandmonSkill();
            refreshSkillItem();
        }
        return true;
    }

    string AttackType(int t)
    {
        switch (t)
        {
            case 1:
                return string.Empty;
            case 2:
                return string.Empty;
            case 3:
                return string.Empty;
            case 4:
                return string.Empty;
        }
        return string.Empty;
    }

    /// <summary>
    /// One slot entry, pairing a role with one of its skills. skillStatus drives refreshSkillItem:
    /// 0 is new and not yet animated, 1 is shown and clickable, 2 means the skill is in the release
    /// list, and 3 means the owning role is casting.
    /// </summary>
    private class SkillInfo
    {
        public Role role;
        private Skill m_skill;
        public int skillStatus;

        public SkillInfo(Role r, Skill s)
        {
            this.role = r;
            this.skill = s;
        }

        public Skill skill
        {
            get
            {
                return m_skill;
            }
            // Replacing or clearing the skill removes the guide user data registered under the old
            // skill's id. The constructor also goes through this setter, but it has no old skill,
            // so nothing is removed then.
            set
            {
                if (m_skill != null)
                {
                    GuideManager.DelUserData("skill_" + m_skill.id);
                }
                m_skill = value;
            }
        }
    }

    /// <summary>
    /// Holds four entries after Start, one per slot, and null marks an empty slot. Non-null entries
    /// are shown packed together, so entry i may sit in a UI child with a lower number.
    /// </summary>
    private SkillInfo[] currentRandomSkill;
    int allSkillCount;
    Transform skillList;
    bool randomSkillDirty = false;

    /// <summary>
    /// Walks the four slots and writes each non-null one into the next UI child, with cnt counting
    /// only filled slots. If slots 0 and 2 are filled, slot 2 goes to child "1" and children "2"
    /// and "3" are hidden.
    /// </summary>
    void refreshSkillItem()
    {
        int cnt = 0;
        for (int i = 0; i < 4; i++)
        {
            if (currentRandomSkill[i] != null)
            {
                var t = skillList.Find(cnt.ToString());
                t.gameObject.SetActive(true);
                FunctionClass.ChangeTexture(t.Find("Head"), currentRandomSkill[i].skill.skillicon);
                t.Find("power/Count").GetComponent<UISprite>().spriteName = "shuidizi" + currentRandomSkill[i].skill.powerpoint;
                // A new entry is marked shown and rises 200 units into place over half a second.
                // The tween is created once per child and replayed after that. The child transform
                // is then registered as guide data under the skill's id.
                if (currentRandomSkill[i].skillStatus == 0)
                {
                    currentRandomSkill[i].skillStatus = 1;
                    var tween = t.gameObject.GetComponent<TweenPosition>();
                    if (tween == null)
                    {
                        tween = t.gameObject.AddComponent<TweenPosition>();
                        tween.animationCurve = appear_curve;
                        tween.from = new Vector3(t.localPosition.x, t.localPosition.y - 200, 0);
                        tween.to = t.localPosition;
                        tween.duration = 0.5f;
                    }
                    tween.ResetToBeginning();
                    tween.PlayForward();
                    GuideManager.SetUserData("skill_" + currentRandomSkill[i].skill.id, t);
                }
                // Status 2 entries are greyed, made unclickable and replay the rise animation.
                // Status 0 entries were set to 1 just above, so fresh entries fall through to the
                // enabled branch.
                if (currentRandomSkill[i] != null && currentRandomSkill[i].skillStatus == 2)
                {
                    t.GetComponent<BoxCollider>().enabled = false;
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;

                    t.Find("property").GetComponent<UISprite>().color = Color.black;
                    t.Find("property").GetComponent<UISprite>().color = Color.black;
                    t.Find("property").GetComponent<UISprite>().color = Color.black;

                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;
                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;
                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;

                    var tween = t.gameObject.GetComponent<TweenPosition>();
                    if (tween == null)
                    {
                        tween = t.gameObject.AddComponent<TweenPosition>();
                        tween.animationCurve = appear_curve;
                        tween.from = new Vector3(t.localPosition.x, t.localPosition.y - 200, 0);
                        tween.to = t.localPosition;
                        tween.duration = 0.5f;
                    }
                    tween.ResetToBeginning();
                    tween.PlayForward();
                }
                else if (currentRandomSkill[i].skillStatus == 3)
                {
                    // The owning role is casting, so the button is greyed and unclickable, with no
                    // animation.
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;

                    t.Find("property").GetComponent<UISprite>().color = Color.black;
                    t.Find("property").GetComponent<UISprite>().color = Color.black;
                    t.Find("property").GetComponent<UISprite>().color = Color.black;

                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;
                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;
                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;

                    t.GetComponent<BoxCollider>().enabled = false;
                }
                else
                {
                    // Status 1 only turns the collider back on; checkSkillAvailable sets the tint
                    // that shows whether the skill is affordable.
                    t.GetComponent<BoxCollider>().enabled = true;
                }

                t.Find("skillname").GetComponent<UILabel>().text = currentRandomSkill[i].skill.skillname;
                t.transform.Find("power").gameObject.SetActive(true);
                t.transform.Find("skillname").gameObject.SetActive(true);
                t.transform.Find("property").gameObject.SetActive(true);
                // OnClickItem reads these fields when the button is pressed.
                var item = t.GetComponent<UISkillItem>();
                item.role = currentRandomSkill[i].role;
                item.skill_id = currentRandomSkill[i].skill.id;
                item.key = currentRandomSkill[i].skill.key;
                item.powercount = currentRandomSkill[i].skill.powerpoint;
                item.target = this;
                cnt++;
            }
        }
        // Hides the children after the last filled slot.
        for (int i = cnt; i < 4; i++)
        {
            var t = skillList.Find(i.ToString());
            t.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Handles only CC_Skill_1 and CC_Skill_2 casts by local roles. The slot showing the cast skill
    /// is emptied, the caster's other slots move to status 3, and the cost leaves the meter: 7
    /// points minus a cost of 3 leaves 4. The cast is recorded in currentReleaseSkill, so
    /// RandmonSkill gives it status 2 if it is drawn again.
    /// </summary>
    void RoleSkillBegin(ClientEvent e)
    {
        Role tmpRole = e.target as Role;
        Skill tmpSkill = e.GetObject(NameID.name) as Skill;
        if ((tmpSkill.key != KeyMap.CC_Skill_1 && tmpSkill.key != KeyMap.CC_Skill_2) || !tmpRole.is_in_local_group)
            return;
        for (int i = 0; i < currentRandomSkill.Length; i++)
        {
            if (currentRandomSkill[i] != null && currentRandomSkill[i].skill.id == tmpSkill.id)
                currentRandomSkill[i] = null;
            if (currentRandomSkill[i] != null && currentRandomSkill[i].role == tmpRole)
            {
                currentRandomSkill[i].skillStatus = 3;
            }
        }
        randomSkillDirty = true;
        curpowerpoint = curpowerpoint - tmpSkill.powerpoint;
        checkSkillAvailable();

        // Turning the effect off and on restarts it, even when it is still showing from an earlier
        // cast.
        effect.gameObject.SetActive(false);
        effect.gameObject.SetActive(true);

        currentReleaseSkill.Add(new SkillInfo(tmpRole, tmpSkill));
    }

    /// <summary>
    /// The caster's remaining slots return to status 1, the first release record with the same
    /// skill id is dropped, and then the bar is redrawn.
    /// </summary>
    void RoleSkillEnd(ClientEvent e)
    {
        Role tmpRole = e.target as Role;
        Skill tmpSkill = e.GetObject(NameID.name) as Skill;
        if ((tmpSkill.key != KeyMap.CC_Skill_1 && tmpSkill.key != KeyMap.CC_Skill_2) || !tmpRole.is_in_local_group)
            return;
        for (int i = 0; i < currentRandomSkill.Length; i++)
        {
            if (currentRandomSkill[i] != null && currentRandomSkill[i].role == tmpRole)
                currentRandomSkill[i].skillStatus = 1;
        }

        for (int i = 0; i < currentReleaseSkill.Count; i++)
        {
            if (currentReleaseSkill[i].skill.id == tmpSkill.id)
            {
                currentReleaseSkill.RemoveAt(i);
                break;
            }
        }

        refreshSkillItem();
    }

    int ReleaseSkillPosition = -1;
    List<SkillInfo> currentReleaseSkill = new List<SkillInfo>();
    BetterList<SkillInfo> skillpool = new BetterList<SkillInfo>();

    /// <summary>
    /// Rebuilds skillpool from every non-null skill of every living entry in Hero_Skill_Dict,
    /// leaving out ids that are already in a slot. allSkillCount counts all of those skills, shown
    /// or not. Each empty slot then gets a pool entry that is not already shown, with status 2 if
    /// its id is in currentReleaseSkill and 0 otherwise.
    /// </summary>
    void RandmonSkill()
    {
        skillpool.Clear();
        allSkillCount = 0;
        foreach (var item in Hero_Skill_Dict)
        {
            if (item.Key != null && item.Value != null)
            {
                for (int i = 0; i < item.Value.Length; i++)
                {
                    if (item.Value[i] != null)
                    {
                        ++allSkillCount;
                        bool isAdd = true;
                        for (int j = 0; j < currentRandomSkill.Length; j++)
                        {
                            if (currentRandomSkill[j] != null && currentRandomSkill[j].skill.id == item.Value[i].id)
                            {
                                isAdd = false;
                                break;
                            }
                        }
                        if (isAdd)
                        {
                            SkillInfo info = new SkillInfo(item.Key, item.Value[i]);
                            info.skillStatus = 0;
                            skillpool.Add(info);
                        }

                    }
                }
            }
        }
        // With four or fewer skills in total, all of them fit, so empty slots are filled by
        // scanning the pool in order rather than at random.
        if (allSkillCount <= 4)
        {
            for (int i = 0; i < currentRandomSkill.Length; i++)
            {
                if (currentRandomSkill[i] == null)
                {
                    for (int j = 0; j < skillpool.size; j++)
                    {
                        bool filter = true;
                        bool genxun = true;
                        for (int k = 0; k < currentReleaseSkill.Count; k++)
                        {
                            if (currentReleaseSkill[k].skill.id == skillpool[j].skill.id)
                                filter = false;
                        }
                        for (int m = 0; m < currentRandomSkill.Length; m++)
                        {
                            if (currentRandomSkill[m] != null && currentRandomSkill[m].skill.id == skillpool[j].skill.id)
                            {
                                genxun = false;
                                break;
                            }
                        }
                        if (genxun)
                        {
                            currentRandomSkill[i] = skillpool[j];
                            if (!filter)
                                currentRandomSkill[i].skillStatus = 2;
                            else
                                currentRandomSkill[i].skillStatus = 0;
                        }
                    }
                }
            }
        }
        else
        {
            // With more than four skills, each empty slot takes a random pool entry. The map
            // records the ids picked in this pass, so two empty slots never get the same skill.
            // For example, a pool of six with two empty slots draws two different ids.
            Dictionary<int, int> genxun = new Dictionary<int, int>();
            for (int i = 0; i < currentRandomSkill.Length; i++)
            {
                if (currentRandomSkill[i] == null)
                {
                    int range = 0;
                    SkillInfo info;
                    while (true)
                    {
                        range = UnityEngine.Random.Range(0, skillpool.size);
                        info = skillpool[range];
                        if (!genxun.ContainsKey(info.skill.id))
                            break;
                    }

                    bool filter = true;
                    for (int k = 0; k < currentReleaseSkill.Count; k++)
                    {
                        if (currentReleaseSkill[k].skill.id == info.skill.id)
                            filter = false;
                    }
                    currentRandomSkill[i] = info;
                    genxun.Add(info.skill.id, i);
                    if (!filter)
                        currentRandomSkill[i].skillStatus = 2;
                    else
                        currentRandomSkill[i].skillStatus = 0;
                }
            }
        }
    }

    /// <summary>
    /// Gives the selecting role the first of its slots whose skill costs strictly less than the
    /// current power and is not in status 2 or 3, or null if no slot matches. At 5 points, a skill
    /// that costs 5 is skipped.
    /// </summary>
    void RoleSkillSelect(ClientEvent e)
    {
        var tmpRole = e.target as Role;
        Skill tmp = null;
        for (int i = 0; i < currentRandomSkill.Length; i++)
        {
            if (currentRandomSkill[i] != null && tmpRole == currentRandomSkill[i].role && currentRandomSkill[i].skill.powerpoint < curpowerpoint && currentRandomSkill[i].skillStatus < 2)
            {
                tmp = currentRandomSkill[i].skill;
                break;
            }
        }
        tmpRole.SetNextSkill(tmp);
    }

    /// <summary>
    /// The steps run in this order: existing roles are registered first (which only marks the bar
    /// dirty), then the event handlers, then the UI lookups. The slot array is allocated last, and
    /// Start still runs before the first Update reads the array.
    /// </summary>
    void Start()
    {
        Hero_Skill_Dict.Clear();
        currentReleaseSkill.Clear();
        int i = 0;
        RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(RoleHandle));
        EventManager.RegisterEvent(EventID.RoleCreate, RoleCreateCallBack);
        EventManager.RegisterEvent(EventID.RoleDie, RoleDieCallBack);
        EventManager.RegisterEvent(EventID.SkillBegin, RoleSkillBegin);
        EventManager.RegisterEvent(EventID.SkillEnd, RoleSkillEnd);
        EventManager.RegisterEvent(EventID.SelectSkill, RoleSkillSelect);
        EventManager.RegisterEvent(EventID.BodyChanged, RoleBodyChange);

        skillList = transform.Find("bg/LIST");

        powerpoint_label = transform.Find("bg/progress/count/value").GetComponent<UISprite>();
        powerpoint_10 = transform.Find("bg/progress/count/10").gameObject;
        progress_sprite = transform.Find("bg/progress/shidida").GetComponent<UISprite>();

        // Each curve is optional; a missing resource or component leaves that static curve null.
        GameObject appear_curve_resource = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_appear", false);
        if (appear_curve_resource != null && null != appear_curve_resource.GetComponent<Curveresource>())
        {
            appear_curve = appear_curve_resource.GetComponent<Curveresource>().animationCurve;
        }

        appear_curve_resource = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_release", false);
        if (appear_curve_resource != null && null != appear_curve_resource.GetComponent<Curveresource>())
        {
            release_curve = appear_curve_resource.GetComponent<Curveresource>().animationCurve;
        }

        appear_curve_resource = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_cdover", false);
        if (appear_curve_resource != null && null != appear_curve_resource.GetComponent<Curveresource>())
        {
            cdover_curve = appear_curve_resource.GetComponent<Curveresource>().animationCurve;
        }

        effect = transform.Find("bg/zhandou").gameObject;
        // Scales the effect with the screen. With a screen scale of 1, a screen 1440 pixels wide
        // doubles its x scale (1440 / 720 = 2), and the height is scaled the same way against
        // 1024.
        float scalew = (Screen.width * GTUIManagerBase.GetScreenScale_w() / 720) * effect.transform.localScale.x;
        float scaleh = (Screen.height * GTUIManagerBase.GetScreenScale_h() / 1024) * effect.transform.localScale.y;
        float scaled = effect.transform.localScale.z;
        effect.transform.localScale = new Vector3(scalew, scaleh, scaled);
        effect.SetActive(false);

        var tmppre = transform.Find("bg/LIST/a");
        var tmpbg = transform.Find("bg/LIST/bg");

        // Clones the slot template and its background four times, named "0" to "3" and "bg_0" to
        // "bg_3", each 150 units to the right of the previous one. Child "3" sits 450 units right
        // of the template, and the template is then hidden.
        for (i = 0; i < 4; i++)
        {
            var t = GTTools.Clone(tmppre, i.ToString(), true).transform;
            t.name = i.ToString();
            t.localPosition = new Vector3(tmppre.localPosition.x + i * 150, tmppre.localPosition.y, tmppre.localPosition.z);

            var bg = GTTools.Clone(tmpbg, i.ToString(), true).transform;
            bg.name = string.Format("bg_{0}", i);
            bg.localPosition = new Vector3(tmpbg.localPosition.x + i * 150, tmpbg.localPosition.y, tmpbg.localPosition.z);
        }
        currentRandomSkill = new SkillInfo[4];
        tmppre.gameObject.SetActive(false);
        tmpbg.gameObject.SetActive(false);
    }

    UISprite progress_sprite;
    float powerpoint_temp = 0;
    /// <summary>
    /// The power meter value, starting at 5. Update raises it one point at a time up to 10, and
    /// skill casts lower it.
    /// </summary>
    int curpowerpoint = 5;
    UISprite powerpoint_label;
    GameObject powerpoint_10;
    private bool power_count = true;


    protected static AnimationCurve appear_curve = null;
    protected static AnimationCurve release_curve = null;
    protected static AnimationCurve cdover_curve = null;

    /// <summary>
    /// Adds one power point every 2 / speed seconds of real time until the meter reaches 10. The
    /// first frame below 10 stamps the time; once enough time has passed the point is added, and
    /// the next frame stamps again. At speed 1, going from 5 to 10 takes a little over 10 seconds.
    /// The fill is power / 10, so 7 points shows 0.7.
    /// </summary>
    void Update()
    {
        if (curpowerpoint < 10)
        {
            if (power_count)
            {
                power_count = false;
                powerpoint_temp = Time.realtimeSinceStartup;
            }
            if (!power_count && Time.realtimeSinceStartup - powerpoint_temp >= 2.0f / Normal_UIBattle_top.speed)
            {
                curpowerpoint++;
                checkSkillAvailable();
                power_count = true;
            }
            if (powerpoint_10.activeSelf)
            {
                powerpoint_10.SetActive(false);
            }
            if (!powerpoint_label.gameObject.activeSelf)
            {
                powerpoint_label.gameObject.SetActive(true);
            }
            progress_sprite.fillAmount = curpowerpoint / 10.0f;
            powerpoint_label.spriteName = "shuidizi" + curpowerpoint;
        }
        else
        {
            // At full power, the number sprite is swapped for the separate 10 object.
            progress_sprite.fillAmount = 1f;
            if (powerpoint_label.gameObject.activeSelf)
            {
                powerpoint_label.gameObject.SetActive(false);
                powerpoint_10.SetActive(true);
            }
        }
        // Refills and redraws at most once per frame, and only in auto mode.
        if (m_autoskill && randomSkillDirty)
        {
            RandmonSkill();
            refreshSkillItem();
            randomSkillDirty = false;
        }
    }

    /// <summary>
    /// Tints each slot that is not in status 2 or 3: black when its cost is above the current
    /// power, white otherwise. A skill that costs 6 is black at 5 points and white at 6. The child
    /// is found with the same packed counter that refreshSkillItem uses.
    /// </summary>
    void checkSkillAvailable()
    {
        int cnt = 0;
        for (int i = 0; i < 4; i++)
        {
            if (currentRandomSkill[i] == null)
                continue;
            var t = skillList.Find((cnt++).ToString());
            if (currentRandomSkill[i].skillStatus < 2)
            {
                if (currentRandomSkill[i].skill.powerpoint > curpowerpoint)
                {
                    t.Find("Head").GetComponent<UITexture>().color = Color.black;

                    t.Find("property").GetComponent<UISprite>().color = Color.black;

                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.black;
                }
                else
                {
                    t.Find("Head").GetComponent<UITexture>().color = Color.white;

                    t.Find("property").GetComponent<UISprite>().color = Color.white;

                    t.Find("power/Blue").GetComponent<UISprite>().color = Color.white;
                }
            }
        }
    }

    /// <summary>
    /// 主动创建技能
    /// </summary>
    public string ZdgCreatSkill(int _typeid, KeyMap cc_key, int pos)
    {
        // A typeid of 0 is rejected with an error log and an empty string.
        if (_typeid == 0)
        {
            GTDebug.LogErrorFormat("guide ZdgCreatSkill _typeid=0");
            return string.Empty;
        }
        // First searches the slots for a role of that typeid, and takes the skill id at once if
        // that slot has the requested key.
        int _rid = 0;
        Role _rolve = null;
        //先从 技能列表找到 英雄typeid为实参的 英雄
        for (int i = 0; i < currentRandomSkill.Length; i++)
        {
            if (currentRandomSkill[i] != null && currentRandomSkill[i].role.typeid == _typeid)
            {
                _rolve = currentRandomSkill[i].role;
                if (currentRandomSkill[i].skill.key == cc_key)
                {
                    _rid = currentRandomSkill[i].skill.id;
                    break;//Role已经查找到 ， Skill也匹配到实参 退出循环
                }
            }
        }

        // If no slot shows that typeid, the dictionary keys are searched, dead roles included;
        // _rolve ends up null when nothing matches.
        if (_rid == 0 && _rolve == null)
        {
            foreach (var tmphero_skill in Hero_Skill_Dict)
            {
                _rolve = tmphero_skill.Key;
                if (_rolve.typeid == _typeid)
                {
                    break;
                }
                _rolve = null;
            }
        }
        //已经找到 Role 但是没有 Skill
        if (_rid == 0 && _rolve != null)
        {
            // Looks up the role's skill for that key directly. Only when pos is 1 to 3 is the
            // skill forced into that slot with status 1 and the guide pointed at child pos;
            // otherwise only the id is found.
            Skill s = _rolve.FindSkillByKeyMapRecursion(cc_key);
            if (s != null)
            {
                _rid = s.id;
                if (pos > 0 && pos < currentRandomSkill.Length)
                {
                    currentRandomSkill[pos] = new SkillInfo(_rolve, s);
                    currentRandomSkill[pos].skillStatus = 1;
                    refreshSkillItem();
                    GuideManager.SetUserData("skill_" + s.id, skillList.Find(pos.ToString()));
                }
            }
        }
        // Returns the same "skill_" key that is used to register guide data. When nothing is
        // found, the key is "skill_0".
        return ("skill_" + _rid.ToString());
    }

    /// <summary>
    /// Unregisters all six handlers added in Start and clears each slot's skill, which also removes
    /// its guide user data through the SkillInfo setter.
    /// </summary>
    void OnDestroy()
    {
        EventManager.UnRegisterEvent(EventID.RoleCreate, RoleCreateCallBack);
        EventManager.UnRegisterEvent(EventID.RoleDie, RoleDieCallBack);
        EventManager.UnRegisterEvent(EventID.SkillBegin, RoleSkillBegin);
        EventManager.UnRegisterEvent(EventID.SkillEnd, RoleSkillEnd);
        EventManager.UnRegisterEvent(EventID.SelectSkill, RoleSkillSelect);
        EventManager.UnRegisterEvent(EventID.BodyChanged, RoleBodyChange);
        if (currentRandomSkill != null)
        {
            for (int i = 0; i < currentRandomSkill.Length; i++)
            {
                if (currentRandomSkill[i] != null)
                {
                    currentRandomSkill[i].skill = null;
                }
            }
        }
    }
}
