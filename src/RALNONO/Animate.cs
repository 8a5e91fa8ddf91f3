/*
 * Plays a named animation clip on a host object and keeps the action running until that clip's end
 * event arrives. On entry the clip name is looked up in the action data, and the host is resolved
 * from data, falling back to the "_OWNER_" key. The AnimationEvents come from a Role directly, or
 * from the GameObject of any other host that converts to a transform. A successful Play registers
 * an AnimationEnd handler; when the ended clip matches, the handler clears the running flag, and
 * step then reports DONE.
 */
using System;
using UnityEngine;

namespace RALNONO
{
    public class Animate : AC
    {
        public object host = null;
        /// <summary>
        /// Key resolved through data.FindString to get the clip name; it is not the clip name
        /// itself.
        /// </summary>
        public string name;
        /// <summary>
        /// True from a successful Play until the matching AnimationEnd event; step turns a false
        /// value into DONE.
        /// </summary>
        bool mRunning = false;
        string animate;
        AnimationEvents mEvents;
        /// <summary>
        /// Events for other clips are ignored; only the clip this action started ends it, and the
        /// handler unregisters itself so it fires once.
        /// </summary>
        void AnimationClipHandler(ClientEvent e)
        {
            string clipName = e.GetObject(NameID.name) as string;
            if (animate == clipName)
            {
                mRunning = false;
                EventManager.UnRegisterEvent(EventID.AnimationEnd, AnimationClipHandler);
            }
        }

        public override void OnEnter()
        {
            // Reset before any early return below, so a missing clip or host makes the action
            // finish on its next step.
            mRunning = false;
            base.OnEnter();

            animate = data.FindString(name);
            if (string.IsNullOrEmpty(animate))
            {
                return;
            }
            mEvents = null;
            object o = data.FindObject(null != host ? host : "_OWNER_");
            if (null == o)
            {
                Warning("Animation : host is null");
                return;
            }

            if(o is Role)
            {
                mEvents = (o as Role).animation_events;
            }
            else
            {
                Transform t = null;
                // The conversion can succeed and still leave t null, so both conditions are
                // checked.
                if (!AC.ConvertToTransform(o, ref t) || null == t)
                {
                    Warning("Animation : host is null");
                    return;
                }

                mEvents = AnimationEvents.Get(t.gameObject);
            }
            
            // With no AnimationEvents or a failed Play, mRunning stays false, no handler is
            // registered and the action completes on the first step.
            mRunning = mEvents != null ? mEvents.Play(animate) : false;
            if(mRunning)
            {
                EventManager.RegisterEvent(EventID.AnimationEnd, AnimationClipHandler, mEvents);
                status = RunStatus.RUNNING;
            }
        }

        public override void step(float dt)
        {
            base.step(dt);
            if (!mRunning)
            {
                status = RunStatus.DONE;
            }
        }

        public override void OnExit(RunStatus state)
        {
            base.OnExit(state);
            // Stops the clip only when leaving while RUNNING with the clip still playing, for
            // example when a parent stops this action early.
            if (state == RunStatus.RUNNING && mRunning && mEvents != null)
            {
                mEvents.Stop(animate);
            }
        }


        /// <summary>
        /// Copies only configuration; the running flag, clip and events start fresh in the clone.
        /// </summary>
        public override AC Clone()
        {
            Animate o = new Animate();
            o.host = host;
            o.name = name;
            return o;
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("host", StringComparison.OrdinalIgnoreCase))
            {
                host= AC.Parse(v);
            }
            else if (k.Equals("name", StringComparison.OrdinalIgnoreCase))
            {
                name= v;
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
