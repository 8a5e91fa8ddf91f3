/*
 * Holds the data for one skill button. UIBattleSkill.refreshSkillItem writes role, skill_id, key,
 * powercount and target, and a press passes this item to target.OnClickItem. It also has a
 * cooldown overlay step that reports back to UIBattleCpWarSkill.
 */
using UnityEngine;

public class UISkillItem : UIEventListener
{

    public UIBattleSkill target;
    public UIBattleCpWarSkill campwartarget;

    [HideInInspector]
    public Role role;
    [HideInInspector]
    public int skill_id;

    [HideInInspector]
    public UILabel Skillname;
    [HideInInspector]
    public UILabel cdtime;
    [HideInInspector]
    public UISprite frame;

    [HideInInspector]
    public UITexture Head;

    [HideInInspector]
    public UISprite power;
    [HideInInspector]
    public UISprite cover;
    [HideInInspector]
    public UISprite property;
    [HideInInspector]
    public UISprite powerpoint;

    [HideInInspector]
    public Transform cd;

    [HideInInspector]
    public BoxCollider box;

	/// <summary>
	/// A handler already assigned to onClick is kept; the check on this skips the call once the
	/// item has been destroyed.
	/// </summary>
	void Start() {
		if (onClick == null) {
			onClick = (o) => {
				if (target != null && null != this) {
					target.OnClickItem (this);
				}
			};
		}
	}

    [HideInInspector]
    public float timeup;
    public float _cdtime;
	public int powercount ;
    public int keyid;
    public KeyMap key;
    [HideInInspector]
    public float runningtime;
    [HideInInspector]
    public bool dead = false;
    public int skillcount = 1;

    /// <summary>
    /// Each call takes 0.03 off runningtime. With timeup 3 and runningtime 1.53, the fill becomes
    /// 0.5 and the label shows 2. At zero or below, the overlay hides, the button is re-enabled,
    /// and further invokes of this method are cancelled.
    /// </summary>
    void skillcover()
    {
        runningtime -= 0.03f;
        float hideFill = runningtime / timeup;
        cover.fillAmount = hideFill;
        int countdown = Mathf.CeilToInt(runningtime);
        cdtime.text = countdown.ToString();
        if (runningtime <= 0)
        {
            cover.gameObject.SetActive(false);

            cd.gameObject.SetActive(false);
            box.enabled = true;
            base.CancelInvoke("skillcover");
            if (campwartarget != null && null != this)
            {
                UIBattleCpWarSkill.FreshSingleItem(this);
            }
        }
    }
}
