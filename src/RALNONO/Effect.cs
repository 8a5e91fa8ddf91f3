/*
 * Spawns a pooled prefab as an effect, optionally parents it under a host transform or one of its
 * named children, and plays an animation on it. The waitAndretain bits decide its lifetime. Bit 1
 * ("wait") keeps the action RUNNING until the effect's death callback. Bit 2 ("retain") leaves the
 * object alive after the action exits instead of returning it to GameObjectPool. The spawned item
 * can be stored in the action data under saveto, so later actions such as Free can reach it.
 * Prefab paths are preloaded while attributes are parsed.
 */
using RALNONO;
using System;
using UnityEngine;

namespace RALNONO
{
    public class Effect : AC
    {
        public object host = null;
        public string prefab;
        public string animate;
        public string child;
        // 释放时机  wait|retain
        public int waitAndretain = 0;
        /// <summary>
        /// Data key that receives the spawned GameObjectItem; when empty the item is not stored.
        /// </summary>
        public string saveto;
        /// <summary>
        /// Pooled instance held by this action until OnEffectDead or OnExit frees it, or left alive
        /// when retain is set.
        /// </summary>
        protected GameObjectItem mObject;

        /// <summary>
        /// Passed to Play only when wait is set. It finishes a RUNNING action, returns the item to
        /// the pool and clears mObject so OnExit does not free it a second time.
        /// </summary>
        void OnEffectDead(GameObjectItem item)
        {
            if (status == RunStatus.RUNNING)
            {
                status = RunStatus.DONE;
            }
            GameObjectPool.FreeGameObject(item);
            mObject = null;
        }

        public override void OnEnter()
        {
            base.OnEnter();

            // prefab is a key resolved through data, so the actual prefab name can differ from run
            // to run.
            string f = data.FindString(prefab);
            mObject = GameObjectPool.GetGameObject(f);
            if (mObject != null)
            {
                Transform t = null;
                // A missing host leaves t null, and the effect is then not reparented.
                AC.ConvertToTransform(data.FindObject (host), ref t);
                if (t != null && !string.IsNullOrEmpty(child))
                {
                    // With child set, the effect attaches to that named descendant instead; if the
                    // lookup yields null, it is not reparented.
                    t = AC.FindChild(t, child);
                }

                if (t != null)
                {
                    // Local position, rotation and scale are reset so the effect sits exactly at
                    // the parent's origin, and the parent's layer is applied so it is rendered
                    // with the host.
                    mObject.cachedTransform.parent = t;
                    mObject.cachedTransform.localPosition = Vector3.zero;
                    mObject.cachedTransform.localRotation = Quaternion.identity;
                    mObject.cachedTransform.localScale = Vector3.one;
                    NGUITools.SetLayer(mObject.gameObject, t.gameObject.layer);
                }

                if (!string.IsNullOrEmpty(saveto))
                {
                    data.SetUserData(saveto, mObject);
                }

                mObject.gameObject.SetActive(true);
                // Example: wait="true" and retain="true" give waitAndretain 3; bit 1 selects this
                // branch and bit 2 makes OnExit skip the free.
                if ((waitAndretain & 1) != 0)
                {
                    mObject.Play(animate, OnEffectDead);
                    status = RunStatus.RUNNING;
                }
                else
                {
                    // Without wait, no death callback is passed; a non-retained object is freed
                    // when the action exits.
                    mObject.Play(animate, null);
                }
            }
            else
            {
                Error("Effect.Start load {0} failed", f);
            }
        }

        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            // Without retain, the object goes back to the pool on exit even if its animation is
            // still playing.
            if (mObject != null && (waitAndretain & 2) == 0)
            {
                GameObjectPool.FreeGameObject(mObject);
                mObject = null;
            }
        }


        public override AC Clone()
        {
            Effect o  = new Effect();
            o.saveto = saveto;
            o.animate = animate;
            o.waitAndretain = waitAndretain;
            o.host = host;
            o.child = child;
            o.prefab = prefab;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("host", StringComparison.OrdinalIgnoreCase))
            {
                host= AC.Parse(v);
            }
            else if (k.Equals("animate", StringComparison.OrdinalIgnoreCase))
            {
                animate = v;
            }
            else if (k.Equals("child", StringComparison.OrdinalIgnoreCase))
            {
                child= v;
            }
            else if (k.Equals("prefab", StringComparison.OrdinalIgnoreCase))
            {
                // The raw value is kept for the per-run lookup. The path is resolved through the
                // current SkillSet environment when one exists, then passed to
                // ResourcesLoader.Load at parse time.
                prefab = v;
                string prefabpath = prefab;
                if (SkillSet.current_environment != null)
                {
                    prefabpath = SkillSet.current_environment.FindString(prefabpath);
                }
                ResourcesLoader.Load(prefabpath);
            }
            else if (k.Equals("saveto", StringComparison.OrdinalIgnoreCase))
            {
                saveto = v;
            }
            else if (k.Equals("wait", StringComparison.OrdinalIgnoreCase))
            {
                bool tmp = false;
                // A value that fails conversion or is false clears the bit, so a later false
                // undoes an earlier true.
                if (AC.ConvertToBoolean(AC.Parse(v), ref tmp) && tmp)
                {
                    waitAndretain |= 1;
                }
                else 
                {
                    waitAndretain &= ~1;
                }
            }
            else if (k.Equals("retain", StringComparison.OrdinalIgnoreCase))
            {
                bool tmp = false;

                if (AC.ConvertToBoolean(AC.Parse(v), ref tmp) && tmp)
                {
                    waitAndretain |= 2;
                }
                else
                {
                    waitAndretain &= ~2;
                }
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }

}
