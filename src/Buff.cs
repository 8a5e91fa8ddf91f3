/*
 * Runs a timed status effect on a role as an AC action. Load copies the timing and up to three
 * display ids from a TypeBuffClient record. OnEnter spawns the display effects and applies Execute
 * once. step counts the duration down and re-applies Execute every periodic seconds, and OnExit
 * hides the effects. Each application and the exit fire BuffChanged for the owner, and Load has to
 * run before OnEnter because duration and effectid come from it.
 */
using System;
using UnityEngine;
using RALNONO;
public class Buff : AC {

    #region static extend
    /// <summary>
    /// 主角身上只使用3种特效显示，所以最多支持3笔特效显示
    /// </summary>
    static int[] idbuffs = new int[3];
    static string[] idnames = new string[] { "show_id", "show_id1", "show_id2" };
    #endregion

    public int id;
    public int priority;
    public BuffSet set;
    /// <summary>
    /// Seconds counted toward the next periodic tick; only one period is subtracted per tick, so
    /// the remainder carries into the next one.
    /// </summary>
    private float mFactor;
    private float duration;
    private float periodic;
    private int m_percent = 100;
    /// <summary>
    /// 可叠加次数
    /// </summary>
    protected int m_layer = 1;
    /// <summary>
    /// Spawned display objects, one slot per entry in effectid; a slot is set back to null when its
    /// effect ends on its own.
    /// </summary>
    private GameObjectItem[] effect = null;
    public Buff()
    {
    }

    /// <summary>
    /// buff属于
    /// </summary>
    public Role owner
    {
        // Reads through the owning BuffSet, so set must be assigned before OnEnter, OnExit or step
        // touch owner.
        get { return set.owner; }
    }

    private int percent
    {
        get { return m_percent; }
        set
        {
            if(m_percent != value)
            {
                m_percent = value;
            }
        }
    }

    public int layer
    {
        get { return m_layer; }
        set
        {
            if (m_layer != value)
            {
                m_layer = value;
            }
        }
    }

    public int[] effectid
    {
        get;
        protected set;
    }

    /// <summary>
    /// Callback for an effect that finishes by itself: returns it to the pool and clears its slot
    /// so the slot no longer holds the freed object.
    /// </summary>
    void OnEffectDead(GameObjectItem obj)
    {
        GameObjectPool.FreeGameObject(obj);
        if (effect != null && effect.Length > 0)
        {
            for (int i = 0; i < effect.Length; i++)
            {
                if (effect[i] == obj)
                {
                    effect[i] = null;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 能否触发buff return false 不加buff
    /// </summary>
    protected virtual bool CanFire
    {
        get{ return percent>=100?UnityEngine.Random.Range(0,100)<=m_percent:true; }
    }

    public override void OnEnter()
    {
        // Clears leftover slots so effects from an earlier run are not taken as already spawned.
        effect = null;
        base.OnEnter();
        if (CanFire)
        {
            if (effectid != null)
            {
                for (int i = 0; i < effectid.Length; i++)
                {
                    if (effect == null)
                    {
                        effect = new GameObjectItem[effectid.Length];
                    }
                    if (effect[i] == null)
                    {
                        BuffShow bs = BuffShowSet.FindBuffShow(effectid[i]);
                        if (bs != null)
                        {
                            // The effect is shown for the buff's duration; the slot stays null
                            // when Show returns nothing.
                            GameObjectItem ei = bs.Show(owner, duration);
                            if (ei != null)
                            {
                                ei.Play(null, OnEffectDead);
                            }
                            effect[i] = ei;
                        }
                    }
                }
            }
            Execute();

            EventManager.FireEvent(ClientEvent.Create(EventID.BuffChanged, owner));
        }
        // A duration of zero, which is also what a negative keep_time is clamped to, makes the
        // buff leave right after its single application.
        this.status = this.duration <= 0 ? RunStatus.READY_TO_EXIT : RunStatus.RUNNING;
    }

    public override void OnExit(RunStatus state)
    {
        base.OnExit(state);
        Unload();
        EventManager.FireEvent(ClientEvent.Create(EventID.BuffChanged, owner));
    }

    public override void step(float dt)
    {
        base.step(dt);

        mFactor += dt;
        duration -= dt;
        // Expiry is checked before the periodic tick, so no tick fires on the frame the time runs
        // out. Example: periodic 1 and duration 2.5 with steps of 0.5 tick at 1.0 and 2.0, then
        // end as DONE at 2.5.
        if (duration <= 0)
        {
            status = AC.RunStatus.DONE;
            return;
        }
        else if (periodic > 0 && mFactor >= periodic)
        {
            mFactor -= periodic;
            Execute();

            EventManager.FireEvent(ClientEvent.Create(EventID.BuffChanged, owner));
        }
    }

    public virtual void BeAttack(ACData skdata, ref float value)
    {

    }

    public virtual bool Load(TypeBuffClient tbc)
    {
        if (tbc == null) return false;
        periodic = tbc.stime;
        // Negative times from the table are clamped to zero; a periodic of 0 turns off repeat
        // ticks.
        if (periodic < 0) periodic = 0;
        duration = tbc.keep_time;
        if (duration < 0) duration = 0;
        m_percent = 100;//100% 必定触发

        // Counts the nonzero display ids first so effectid is sized exactly, then packs them in
        // order and skips zeros. Example: show_id 0, show_id1 7 and show_id2 9 give effectid {7,
        // 9}.
        int count = 0;//相同表现次数
        idbuffs[0] = tbc.show_id;
        if (tbc.show_id > 0)
        {
            count++;
        }
        idbuffs[1] = tbc.show_id1;
        if (tbc.show_id1 > 0)
        {
            count++;
        }
        idbuffs[2] = tbc.show_id2;
        if (tbc.show_id2 > 0)
        {
            count++;
        }

        if (count > 0)
        {
            effectid = new int[count];
            count = 0;
            for (int i = 0; i < idbuffs.Length; i++)
            {
                if(idbuffs[i] > 0)
                {
                    effectid[count++] = idbuffs[i];
                }
            }
        }

        return true;
    }

    protected virtual void Execute()
    {

    }

    protected virtual void Unload()
    {
        // Passes every slot to Hide, including null ones left by effects that already finished,
        // then drops the array.
        if (effect != null)
        {
            for (int i = 0; i < effect.Length; i++)
            {
                BuffShow.Hide(effect[i]);
            }
        }
        effect = null;
    }

}
