/*
 * Moves a host transform along a straight line in world space at a constant velocity plus an
 * optional constant acceleration, and can turn the host to face its direction of travel. Speed and
 * acceleration are resolved from data as Vector3 values in the host's local axes and converted
 * once at start with TransformDirection, so later turns of the host do not bend the path. Each
 * step adds (speed + elapsed time × acceleration) × dt to the position. The action ends only when
 * host or speed is missing, or when something else ends it.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System;
using UnityEngine;

namespace RALNONO
{
    public class StraightLine : AC
    {
        public object host = null;
        public object speed = null;
        public object acceleration = null;
        /// <summary>
        /// Defaults to true; when true, forward follows the current velocity on every step.
        /// </summary>
        public bool updateRotation = true;

        /// <summary>
        /// Seconds since start, increased before use, so even the first step counts its own dt.
        /// </summary>
        protected float mTime;
        protected UnityEngine.Transform mTarget;
        protected UnityEngine.Vector3 mSpeed = UnityEngine.Vector3.zero;
        protected UnityEngine.Vector3 mASpeed = UnityEngine.Vector3.zero;

        public override void OnEnter()
        {
            base.OnEnter();
            status = RunStatus.RUNNING;
            mTime = 0;

            // A missing host leaves mTarget null, and the first step then ends the action.
            AC.ConvertToTransform(data.FindObject(host), ref mTarget);

            if (null == mTarget)
            {
                return;
            }

            AC.ConvertToVector3(data.FindObject(speed), ref mSpeed);
            // 实际像素/每移动秒; from rest only an acceleration moves the host
            if (mSpeed == UnityEngine.Vector3.zero && null == acceleration)
            {
                return;
            }

            mSpeed = mTarget.TransformDirection(mSpeed);
            // If the acceleration does not convert, mASpeed keeps its previous value.
            if (AC.ConvertToVector3(data.FindObject(acceleration), ref mASpeed))
            {
                mASpeed = mTarget.TransformDirection(mASpeed);
            }
        }

        public override void step(float dt)
        {
            base.step(dt);
            mTime += dt;

            // Checks the configured speed attribute, not the resolved vector.
            if (null == mTarget || speed == null)
            {
                status = RunStatus.DONE;
                return;
            }

            Vector3 currentSpeed =  mSpeed;

            if(mASpeed != UnityEngine.Vector3.zero)
            {
                // mTime ==> 加速时间
                currentSpeed += mTime * mASpeed;
            }
            // Example: speed (0,0,10) and acceleration (0,0,2) with two steps of dt 0.5 give mTime
            // 1 on the second step, a velocity of (0,0,12) and a move of (0,0,6).
            Vector3 delta = currentSpeed * dt;
            mTarget.position += delta;

            if (updateRotation)
            {
                mTarget.forward = currentSpeed.normalized;
            }
        }

        public override void OnExit(RunStatus state)
        {
            // Cleared on exit so the next run resolves the host again.
            mTarget = null;
            base.OnExit(state);
        }

        public override AC Clone()
        {
            StraightLine o = new StraightLine();
            o.host = host;
            o.speed = speed;
            o.acceleration = acceleration;
            o.updateRotation = updateRotation;
            return o;
        }

        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("host", StringComparison.OrdinalIgnoreCase))
            {
                host= AC.Parse(v);
            }
            else if (k.Equals("speed", StringComparison.OrdinalIgnoreCase))
            {
                speed= AC.Parse(v);
            }
            else if (k.Equals("acceleration", StringComparison.OrdinalIgnoreCase))
            {
                acceleration= AC.Parse(v);
            }
            else if (k.Equals("updateRotation", StringComparison.OrdinalIgnoreCase))
            {
                // TryParse accepts "true" or "false" in any case and sets false when the text does
                // not parse.
                bool.TryParse(v, out updateRotation);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
