/*
 * Links a source transform A to a target B so that B follows A's changes. For an ordinary target,
 * step adds A's per-step position and rotation deltas to B; when copy is set, it writes the
 * recorded values straight into B. When target is "_CAMERA_", the action instead joins the static
 * CameraEffects list. The static ApplyCameraEffect then adds each listed source's deltas to the
 * caller's position and rotation and passes the source's scale on. mDatas holds A's last seen
 * local position, Euler angles and scale, and each delta is measured against it.
 */
using System;
using System.Collections.Generic;
using RALNONO;
using UnityEngine;

namespace RALNONO
{
    // 将A的Postion Rotation Scale 应用到B。由B完成
    public class MapPRSF : AC
    {
        /// <summary>
        /// Camera-linked instances in start order; entries leave on exit or when their source no
        /// longer resolves.
        /// </summary>
        static LinkedList<MapPRSF> CameraEffects = new LinkedList<MapPRSF>();
        /// <summary>
        /// Reused across runs, so one instance is never in the list twice.
        /// </summary>
        private LinkedListNode<MapPRSF> mEffectNode;

        /// <summary>
        /// Returns true when any camera link exists and leaves size at the scale of the last listed
        /// source. With an empty list the outputs are reset to zero position, zero rotation and
        /// unit scale, and it returns false.
        /// </summary>
        public static bool ApplyCameraEffect(ref Vector3 position, ref Vector3 rotation, ref Vector3 size)
        {
            if (CameraEffects.Count > 0)
            {
                LinkedListNode<MapPRSF> node = CameraEffects.First;
                while (node != null)
                {
                    MapPRSF item = node.Value;
                    // Next is read before the current node may be removed, so the walk continues
                    // safely.
                    node = node.Next;

                    Transform a = null;
                    ACData d = item.data;
                    if (!AC.ConvertToTransform(d.FindObject (item.source), ref a) || a == null)
                    {
                        if (item.mEffectNode != null && item.mEffectNode.List == CameraEffects)
                        {
                            CameraEffects.Remove(item.mEffectNode);
                        }
                        item.status = RunStatus.DONE;
                        continue;
                    }

                    Transform b = null;
                    if (item.target != "_CAMERA_" && (!AC.ConvertToTransform(d.FindObject(item.target), ref b) || b == null))
                    {
                        item.status = RunStatus.DONE;
                        continue;
                    }

                    // The first call after start compares against the zero baseline, so the
                    // source's whole local position is added once; for example, (1,0,0) shifts
                    // position by (1,0,0).
                    Vector3 v = a.localPosition - item.mDatas[0];
                    if (v != Vector3.zero)
                    {
                        position += v;
                    }
                    item.mDatas[0] = a.localPosition;

                    v = a.localEulerAngles - item.mDatas[1];
                    if (v != Vector3.zero)
                    {
                        rotation += v;
                    }
                    item.mDatas[1] = a.localEulerAngles;

                    size = a.localScale;
                }

                return true;
            }

            position = Vector3.zero;
            rotation = Vector3.zero;
            size = Vector3.one;
            return false;
        }

        /// <summary>
        /// When true, B takes A's recorded values instead of accumulating deltas.
        /// </summary>
        private bool copy = false;
        public string source;
        public string target;
        /// <summary>
        /// Slots hold position, Euler angles and scale; start baselines are zero, A's current
        /// angles and one, so rotation starts without a jump.
        /// </summary>
        Vector3[] mDatas = null;
        public override void OnEnter()
        {
            mDatas = null;
            base.OnEnter();
            Transform a = null;
            if (!AC.ConvertToTransform(data.FindObject (source), ref a) || a == null)
            {
                Warning("MapPRSF.Start source {0} error", source);
                return;
            }

            Transform b = null;
            // Even a "_CAMERA_" target must resolve to a transform through data, or the action
            // never joins the list.
            if (!AC.ConvertToTransform(data.FindObject(target), ref b) || b == null)
            {
                Warning("MapPRSF.Start target {0} error", target);
                return;
            }

            if (mDatas == null)
            {
                mDatas = new Vector3[3];
            }
            mDatas[0] = Vector3.zero;
            mDatas[1] = a.localEulerAngles;
            mDatas[2] = Vector3.one;
            status = RunStatus.RUNNING;

            if (target == "_CAMERA_")
            {
                if (mEffectNode == null)
                {
                    mEffectNode = new LinkedListNode<MapPRSF>(this);
                }
                if (mEffectNode.List != CameraEffects)
                {
                    CameraEffects.AddLast(mEffectNode);
                }
            }
        }
        public override void step(float dt)
        {
            base.step(dt);
            // Camera-linked instances are updated only through ApplyCameraEffect; step leaves them
            // RUNNING.
            if (target == "_CAMERA_")
            {
                return;
            }
            Transform a = null;
            if (!AC.ConvertToTransform(data.FindObject (source), ref a) || a == null)
            {
                if (mEffectNode != null && mEffectNode.List == CameraEffects)
                {
                    CameraEffects.Remove(mEffectNode);
                }
                status = RunStatus.DONE;
                return;
            }

            Transform b = null;
            if (target != "_CAMERA_" && (!AC.ConvertToTransform(data.FindObject(target), ref b) || b == null))
            {
                status = RunStatus.DONE;
                return;
            }


            if (b != null)
            {
                // Copy mode writes the values recorded on the previous step, so B trails A by one
                // step and starts at zero position and unit scale.
                if (copy)
                {
                    b.localPosition = mDatas[0];
                    b.localEulerAngles = mDatas[1];
                    b.localScale = mDatas[2];
                }
                else
                {
                    // The position delta is passed through B's TransformDirection before being
                    // added, and angle deltas are added as they are.
                    Vector3 tp = a.localPosition - mDatas[0];
                    if (tp != Vector3.zero)
                    {
                        b.localPosition += b.TransformDirection(tp);
                    }

                    Vector3 tr = a.localEulerAngles - mDatas[1];
                    if (tr != Vector3.zero)
                    {
                        b.localEulerAngles += tr;
                    }
                }
                // The baseline is updated after applying, so each step adds only the change since
                // the last one.
                mDatas[0] = a.localPosition;
                mDatas[1] = a.localEulerAngles;
                mDatas[2] = a.localScale;
            }
        }


        public override void OnExit(RunStatus state)
        {
            // Removal happens before base.OnExit, so an exited instance never feeds the camera
            // again.
            if (mEffectNode != null && mEffectNode.List == CameraEffects)
            {
                CameraEffects.Remove(mEffectNode);
            }
            base.OnExit(state);
        }

        public override AC Clone()
        {
            MapPRSF o = new MapPRSF();
            o.source = source;
            o.target = target;
            o.copy = copy;
            return o;
        }
        
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("source", StringComparison.OrdinalIgnoreCase))
            {
                source = v;
            }
            else if (k.Equals("target", StringComparison.OrdinalIgnoreCase))
            {
                target = v;
            }
            else if (k.Equals("copy", StringComparison.OrdinalIgnoreCase))
            {
                AC.ConvertToBoolean(AC.Parse(v), ref copy);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
    }
}
