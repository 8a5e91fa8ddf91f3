/*
 * Builds and runs a four-slot camp-war skill bar. Intance lazily loads the panel prefab into the
 * UI root. Init must run before Start, because it loads the shared tween curves and the skill set
 * that EditItemInfo and new_skill look keys up in; it also links that set to the global one until
 * OnDestroy. Start clones a frame and a button for each slot from templates, fills each from the
 * skill database and plays an appear tween. A click releases the skill through the main role and
 * starts a cooldown; FreshSingleItem restores the button once the cooldown's repeating call has
 * stopped.
 */
using UnityEngine;


/// <summary>
/// 阵营战技能界面
/// </summary>

public class UIBattleCpWarSkill : MonoBehaviour {
    protected static UIBattleCpWarSkill mInstance;
    protected GameObject effect;
    /// <summary>
    /// Static so the static tween helpers can use it; Start sets it, and each slot's frame is found
    /// under it by its bg_ name.
    /// </summary>
    static protected Transform UiList;

    static protected AnimationCurve appear_curve;
    static protected AnimationCurve release_curve;
    static protected AnimationCurve cdover_curve;
    private SkillSetSource source;
    /// <summary>
    /// Slot i holds the database entry for PacketHandler.skill_id[i], read in Start.
    /// </summary>
    private SkillDB.SkillDBinfo[] skill_info = new SkillDB.SkillDBinfo[4];
    protected UISkillItem[] skillbox = new UISkillItem[4];

    protected static readonly float public_CD = 3f;

    protected  void sendclickmessage()
    {

    }

    protected  void receiveclickmessage()
    {
    }

    public void Init()
    {
        GameObject temp = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_appear", false);
        if (temp != null && null != temp.GetComponent<Curveresource>())
        {
            appear_curve = temp.GetComponent<Curveresource>().animationCurve;
        }
        temp = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_release", false);
        if (temp != null && null != temp.GetComponent<Curveresource>())
        {
            release_curve = temp.GetComponent<Curveresource>().animationCurve;
        }
        temp = ResourcesLoader.Load<GameObject>("UI/Curve/battleskill_cdover", false);
        if (temp != null && null != temp.GetComponent<Curveresource>())
        {
            cdover_curve = temp.GetComponent<Curveresource>().animationCurve;
        }


        // 读取技能列表
        source = SkillSetSource.LoadSkills("1234567");
	


        if (source != null) {
            // Links the loaded skill set to the global one while this panel lives; OnDestroy
            // clears the link. The loaded set no longer falls back to the global one, so a lookup
            // of a missing key cannot go round the two sets forever.
            source.skillset.depend = null;
            SkillSetSource.global.skillset.depend = source.skillset;
        }
	}

	protected void BattleEND( ClientEvent param)
	{
		OnDestroy();
	}

    public static UIBattleCpWarSkill Intance
    {
        get
        {
            if(mInstance == null)
            {
                GameObject obj = ResourcesLoader.Load<GameObject>("UI/BattleSkill/BattleCampWarSkill", true);
                Luncher.AddToUIRoot(obj.transform);
                mInstance = obj.GetComponent<UIBattleCpWarSkill>();
                if(mInstance == null)
                {
                    mInstance = obj.AddComponent<UIBattleCpWarSkill>();
                }
            }
            return mInstance;
        }
    }

	void Start () 
    {
        // Overwrites any earlier handler, so only the latest panel reacts to a newly learned
        // skill.
        PacketHandler.new_skill_coming = new_skill;
        effect = transform.Find("bg/zhandou").gameObject;
		// Scales the effect against a 720 by 1024 reference: if GetScreenScale_w returned 1 on a
		// 1440-wide screen, the x scale would double.
		float w = UnityEngine.Screen.width * GTUIManagerBase.GetScreenScale_w()/720f * effect.transform.localScale.x;
		float h = UnityEngine.Screen.height * GTUIManagerBase.GetScreenScale_h()/1024f * effect.transform.localScale.y;
		float z = effect.transform.localScale.z;
        effect.transform.localScale = new Vector3(w,h,z);       
       effect.SetActive(false);   
       
       
        transform.Find ("bg/LIST/a/Head").gameObject.SetActive(false);
		UiList=transform.Find("bg/LIST");
        Transform prefab = transform.Find("bg/LIST/a");
        Transform _prefab = transform.Find("bg/LIST/bg");


        for (int i = 0; i < 4; ++i )
        {
            skill_info[i] = SkillDB.SkillReadFromDB( PacketHandler.skill_id[i]) ;
            // Each frame is renamed bg_0 to bg_3 and placed 70 units right of the previous one, so
            // slot 2 sits at the template x plus 140. The button's name is read later:
            // skillcallback parses it as the slot index, and the tween helpers prefix it with bg_.
            Transform Frame = GTTools.Clone(_prefab, i.ToString(), true).transform;
            Frame.name = string.Format("bg_{0}", i);
                Frame.localPosition = new Vector3(_prefab.localPosition.x + i * 70, _prefab.localPosition.y, _prefab.localPosition.z);

                Transform temp = GTTools.Clone(prefab, i.ToString(), true).transform;
            temp.localPosition = new Vector3(prefab.localPosition.x + i * 70, prefab.localPosition.y, prefab.localPosition.z);

            

            UISkillItem item = temp.GetComponent<UISkillItem>();



            FunctionClass.ChangeTexture(temp.Find("Head"), skill_info[i].icon);
            EditItemInfo(item, skill_info[i]);
			skillbox[i] = item;
            item.onClick = skillcallback;
            item.campwartarget = this;
        }

        // Hides the template so that only the four clones show.
        prefab.gameObject.SetActive(false);
    }

    private void EditItemInfo( UISkillItem temp,SkillDB.SkillDBinfo info)
    {
        if(null != temp)
        {
            temp.Skillname.text = info.skill_name;
            temp.cd.gameObject.SetActive(false);
            temp._cdtime = info.cdtime;
            temp.keyid = info.id;

            // A missing key only logs an error; the item keeps whatever key it had before.
            Skill skill_info = this.source.skillset.GetSkillByID(info.skill_id);
            if(skill_info != null)
                temp.key = skill_info.key;
            else
                GTDebug.LogError(GTTools.formatString("info.skill_id skill={0} key not found ",info.skill_id));
            temp.gameObject.SetActive(true);
            // Status 0 slides the button up into place.
            addcurve(0, temp);
        }
    }
	// 技能学习效果
	private  void new_skill()
	{
        // The last entry of skill_id serves as both the skill to read and the skillbox slot, so
        // that index must be below four.
        int start_index = PacketHandler.skill_id.Length - 1;
        SkillDB.SkillDBinfo info = SkillDB.SkillReadFromDB(PacketHandler.skill_id[start_index]);
        Skill skill_info = this.source.skillset.GetSkillByID(info.skill_id);
        if (skill_info != null)
        {
            skillbox[start_index].key = skill_info.key;
            skillbox[start_index]._cdtime = info.cdtime;
            skillbox[start_index].Skillname.text = info.skill_name;
            skillbox[start_index].keyid = info.id;
            skillbox[start_index].Skillname.text = info.skill_name;
            FunctionClass.ChangeTexture(skillbox[start_index].transform.Find("Head"), info.icon);

            // learn animation
            skillbox[start_index].transform.Find("skillname").gameObject.SetActive(true);
            skillbox[start_index].transform.Find("property").gameObject.SetActive(true);
            skillbox[start_index].transform.Find("Frame").gameObject.SetActive(true);
        }
        else
        {
            GTDebug.LogError(GTTools.formatString("new_skill skill={0} key not found ",info.skill_id));
        }
        
		
	}
    /// <summary>
    /// The cooldown starts whatever ReleaseSkill returns.
    /// </summary>
    protected void skillcallback(GameObject go)
    {
        int key_index = int.Parse(go.name);
        UISkillItem item = skillbox[key_index];
        ReleaseSkill(item);
        // Snaps the button back to its frame, dropping any offset left by a running tween.
        item.transform.localPosition = UiList.Find("bg_" + item.name).localPosition;

        // Blackens the frame during cooldown; FreshSingleItem sets it back to 1.
        SetColorvalue(item, 0.0f);
        item.timeup = item._cdtime;
        item.runningtime = item._cdtime;
        // With the box disabled, clicks are ignored until FreshSingleItem enables it again.
        item.box.enabled = false;
        item.cover.gameObject.SetActive(true);
        item.cd.gameObject.SetActive(true);
        // Runs skillcover on the item every 0.03 seconds; FreshSingleItem acts only after this
        // repeat has stopped.
        item.InvokeRepeating("skillcover", 0.0f, 0.03f);
    }
	bool ReleaseSkill(UISkillItem mskill)
	{
		if (mskill == null){
            GTDebug.LogError("capwarskill ret: mskill error");
			return false;
		}
		// The item named 3 is the last slot, whose parts are hidden after use until new_skill
		// shows them again.
		if(mskill.name== "3")
		{

			mskill.transform.Find("Head").gameObject.SetActive(false);
			mskill.transform.Find("skillname").gameObject.SetActive(false);
			mskill.transform.Find("property").gameObject.SetActive(false);
			mskill.transform.Find("Frame").gameObject.SetActive(false);
		}
		Role main = Role.GetMain();
        // Turning the effect off and then on restarts it even if it is still showing.
        effect.SetActive(false);
        effect.SetActive(true);
		// Returns false when there is no main role or its Execute call fails.
		if(main == null || main.Execute(mskill.key,null)==false)
			return false;

        return true;
	}

    
    public static void FreshSingleItem(UISkillItem skill)
    {
        // Does nothing while skillcover is still repeating, so a button is restored only after its
        // cooldown ends.
        if (false == skill.IsInvoking("skillcover"))
        {
            skill.box.enabled = true;
            SetColorvalue(skill, 1.0f);
            addcurve(2, skill);
        }
    }
    public static void SetColorvalue(UISkillItem item,float _color)
    {
        // The same value goes to all three channels, giving a grey level: 0 is black and 1 is
        // white, with alpha left at 1.
        Color temp=new Color(_color, _color, _color);
        item.frame.color = temp;

    }

    
    /// <summary>
    /// Also called directly from BattleEND. Clearing the link stops the global skill set from
    /// falling back to this panel's set.
    /// </summary>
    public void OnDestroy()
    {
        SkillSetSource.global.skillset.depend = null;
        if(null!=this)
        {
                Destroy(this.gameObject); 
        }
    }
    protected static void addcurve(int status, UISkillItem temp)
    {
        // Removes any running position tween so each item has only one; a status other than 0 or 2
        // leaves the new tween unconfigured.
        TweenPosition twePos = temp.gameObject.GetComponent<TweenPosition>();
        if (twePos != null)
        {
            Destroy(temp.gameObject.GetComponent<TweenPosition>());
        }
        twePos = temp.gameObject.AddComponent<TweenPosition>();
        switch (status)
        {
            case 0:
                battleskill_appear(temp, twePos);
                break;
            case 2:
                battleskill_cdover(temp, twePos);
                break;
        }
    }
    /// <summary>
    /// Rises 200 units to the frame in 0.5 seconds: a frame at y -300 starts the button at -500.
    /// </summary>
    protected static void battleskill_appear(UISkillItem temp, TweenPosition pos)
    {
        Vector3 from_pos = UiList.Find("bg_" + temp.name).localPosition;
        
            from_pos.y -= 200;
        pos.from = from_pos;
        pos.to = UiList.Find("bg_" + temp.name).localPosition;
        pos.duration = 0.5f;
        if (appear_curve != null)
        {
            pos.animationCurve = appear_curve;
        }
    }
    /// <summary>
    /// Drops 20 units onto the frame in 0.2 seconds. If a curve failed to load, the tween keeps its
    /// own default.
    /// </summary>
    protected static void battleskill_cdover(UISkillItem temp, TweenPosition pos)
    {
        Vector3 from_pos = UiList.Find("bg_" + temp.name).localPosition;
        from_pos.y += 20;
        pos.from = from_pos;
        pos.to = UiList.Find("bg_" + temp.name).localPosition;
        pos.duration = 0.2f;
        if (cdover_curve != null)
        {
            pos.animationCurve = cdover_curve;
        }
    }
}
