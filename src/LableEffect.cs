/*
 * Counts a UILabel's number from an old value to a new one over showtime seconds while the label
 * scales from 1 to 1.5. It can also float a green or red signed difference above the label that
 * fades out. Begin adds or reuses the component and stores the values, OnEnable loads the shared
 * scale curve, and Start builds the tweens. Update then steps the shown number each frame. The
 * scale tween's finish callback writes the final value and removes the tween, the floating label
 * and the component itself.
 */
using UnityEngine;

public class LableEffect : MonoBehaviour
{
    protected UILabel Labeltext;
    protected GameObject ShowTextTop;
    protected TweenScale scale;
    protected TweenAlpha alpha;

    /// <summary>
    /// Shared by all instances and reloaded on each OnEnable, which runs before Start, so init can
    /// pass it to the scale tween; if the load fails, the previous value or null is kept.
    /// </summary>
    protected static AnimationCurve curve_scale;

    protected bool startvalue;
    protected float duration;
    protected float totleduration;

    protected long changevalue = 1999;
    protected long sourcevalue = 100;
    protected long targetvalue = 100;
    protected float showtime = 1.0f;
    protected bool showtop = true;

    public long m_targetvalue
    {
        set{targetvalue = value;}
    }
    public long m_sourcevalue
    {
        set{sourcevalue = value;}
    }
    public bool m_showtop
    {
        set{showtop = value;}
    }
    void OnEnable()
    {
        GameObject temp= ResourcesLoader.Load<GameObject>("UI/Curve/LabelEffectCurve", false);
        if (temp != null && null != temp.GetComponent<Curveresource>())
       {
           curve_scale = temp.GetComponent<Curveresource>().animationCurve;
       }
    }

    private void init()
    {
        Labeltext = this.transform.GetComponent<UILabel>();
        Labeltext.text =sourcevalue.ToString();
        // Begin sets the values after AddComponent and Start runs later, so init sees them.
        changevalue =targetvalue-sourcevalue;
        // The scale tween sets the effect's lifetime: its finish callback ends everything, so the
        // count and the fade use the same showtime.
        scale = this.gameObject.AddComponent<TweenScale>();

        scale.AddOnFinished(new EventDelegate.Callback(LabelEffectEnd));

        scale.from = Vector3.one;
        scale.to = new Vector3(1.5f, 1.5f, 1.0f);
        scale.duration = showtime;
        this.duration = scale.duration;
        // duration counts down in Update while totleduration stays fixed as the divisor.
        this.totleduration = scale.duration;
        scale.animationCurve = curve_scale;

        if(showtop == true)
        {
            ShowTextTop=new GameObject();
            ShowTextTop.transform.parent = Labeltext.transform.parent;
            UILabel tempfor=ShowTextTop.AddComponent<UILabel>();
            tempfor.trueTypeFont = Labeltext.trueTypeFont;
            tempfor.transform.localPosition=this.transform.localPosition;
            tempfor.transform.localScale = this.transform.localScale;
            tempfor.transform.localPosition += new Vector3(0,20,0);
            tempfor.fontSize = 16;
            // A zero change takes the else branches, so it shows in red with a minus sign.
            tempfor.color = changevalue > 0 ? Color.green : Color.red;
            string sign = changevalue > 0 ? "+" : "-";
            tempfor.text =string.Format("{0}{1}",sign,System.Math.Abs(changevalue));

            alpha = ShowTextTop.AddComponent<TweenAlpha>();
            alpha.from = 1.0f;
            alpha.to = 0.0f;
            alpha.duration = showtime;
            // The UI layer, so the floating label renders with the interface camera.
            ShowTextTop.layer=(int)Layer.UI;
        }
    }

    void Start()
    {
        init();
        startvalue=true;
    }

    void Update()
    {
        if(startvalue==true)
        {
            // Stops once the next step would drop below zero, which can leave a small remainder;
            // LabelEffectEnd then writes the exact target.
            if (duration  - Time.deltaTime >= 0)
            {
                duration -= Time.deltaTime;
                // fz is the part of the change still to go, truncated to an int. Example: source
                // 100, target 150, showtime 1; at duration 0.5, fz is 25 and the label shows 125.
                var fz = (int)(duration / totleduration * changevalue);
                Labeltext.text = (sourcevalue + changevalue - fz).ToString();
            }

        }


    }

    void LabelEffectEnd()
    {
        if (null != Labeltext)
        {
            Labeltext.text = (sourcevalue + changevalue).ToString();
        }
        if(null!=scale)
        {
            Destroy(scale);
        }
        if(null!=ShowTextTop)
        {
            Destroy(ShowTextTop);
        }
        if(null!=this)
        {
            Destroy(this);
        }

    }

    void OnDestroy()
    {
    }

    /// <summary>
    /// Reuses an existing component on the label, so repeated calls update it instead of stacking;
    /// init reads these values when Start runs.
    /// </summary>
    public static void Begin(UILabel label, long newValue, long oldValue,bool showTop)
    {
        LableEffect labelEffect= label.GetComponent<LableEffect>();
        if (labelEffect == null)
        {
            labelEffect=label.gameObject.AddComponent<LableEffect>();
        }
        labelEffect.targetvalue=newValue;
        labelEffect.sourcevalue=oldValue;
        labelEffect.changevalue=newValue-oldValue;
        labelEffect.showtop=showTop;
    }

}
