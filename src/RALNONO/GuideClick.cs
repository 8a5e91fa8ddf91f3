/*
 * A guide action that points a hand at a target UI element and waits for the player to click or
 * drag it. CheckCondition resolves the target and its first collider that has a UIEventListener.
 * OnEnter lays a full-screen GuideHand mask over the UI and routes the mask's press, click and
 * drag callbacks to that listener when the pointer ray hits the target collider. Step keeps the
 * finger on the target, and OnExit removes the mask. A forwarded click or drag ends the action. If
 * the target is the on-screen stick, presses aren't forwarded, no GuideControl event fires, and
 * the action ends when the stick hides.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SLua;

namespace RALNONO
{
    /// <summary>
    /// 等待用户点击
    /// </summary>
    public class GuideClick : GuideControl
    {
        /// <summary>
        /// Attribute values from the XML element. Target and cp are resolved through data when the
        /// action runs, not when it is parsed.
        /// </summary>
        protected String target = null;
        protected String content = null;
        protected Vector3 position = Vector3.zero;
        protected string motion = "idle";
        protected object cp = null;
        protected object model_id = null;

        protected bool mPressed = false;
        protected GuideHand mHand;
        protected Transform mFinger;
        protected BoxCollider mCollider;
        protected UIEventListener mListener;

        /// <summary>
        /// Found once by CheckCondition. mCollider and mListener are only set after it is found, so
        /// a non-null mCollider implies a non-null mTarget.
        /// </summary>
        protected Transform mTarget = null;
        LuaFunction luaFunc;

        public class GuideHand : GuideMask
        {
            public Transform finger
            {
                get 
                {
                    if (null == mFinger)
                    {
                        mFinger = transform.Find("finger");
                    }
                    return mFinger;
                }
            }

            public void FixParticleSize()
            {
                var pss = transform.GetComponentsInChildren<ParticleSystem>();
                foreach (var p in pss)
                {
                    // Scaled against a 1024-pixel-high screen: at height 768, sizes are divided by
                    // 0.75 (about 1.33 times larger); at 2048, they halve.
                    p.startSize /= Screen.height / 1024f;
                }
            }

            string mColorFormat;
            protected Transform mFinger;
            public void SetContent(Vector3 position, String text, int modelid, string motion)
            {

                Transform dialog = cachedTransform.Find("dialog");

                // With no text, the dialog is hidden and no model is created.
                if (string.IsNullOrEmpty(text))
                {
                    dialog.gameObject.SetActive(false);
                    return;
                }

                dialog.localPosition = position;
                Transform label = dialog.Find("content");
                if (null != label)
                {
                    UILabel contentLabel = label.GetComponent<UILabel>();
                    if (null != contentLabel)
                    {
                        // The label's authored color is captured once as a BBCode format, and the
                        // label is then set to white so the color comes from the markup. Later
                        // calls reuse the cached format.
                        if (null == mColorFormat)
                        {
                            mColorFormat = GetColorBBCode(contentLabel.color);
                        }
                        contentLabel.color = Color.white;
                        contentLabel.text = ConvertToBBCode(text, mColorFormat);
                    }
                }
                Transform modelHolder = dialog.Find("model");
                if(null == modelHolder)
                {
                    return;
                }
                Role.CreateModule(modelid, (Transform model, float[] paras) =>
                {
                    // Old models under the holder are destroyed in the callback, so a repeated
                    // SetContent replaces the previous model.
                    for (int i = modelHolder.childCount - 1; i >= 0; i--)
                    {
                        Destroy(modelHolder.GetChild(i).gameObject);
                    }
                    if (null == model)
                    {
                        return;
                    }
                    model.SetParent(modelHolder, false);
                    model.localEulerAngles = new Vector3(0, 180, 0);
                    // The scale slot is taken as the model's scale factor, multiplied by 160 for UI
                    // space and pushed back by four times that.
                    float scale = paras[(int)Role.ModelParaType.scale];
                    scale *= 160;
                    // Example: for a scale slot of 0.5, scale becomes 80, localPosition becomes
                    // (0, 0, -320), and localScale is 80 on every axis.
                    model.localPosition = Vector3.back * scale * 4;
                    model.localScale = new Vector3(scale, scale, scale);
                    NGUITools.SetLayer(model.gameObject, (int)Layer.Guide);
                    AnimationEvents ae = AnimationEvents.Get(model.gameObject);
                    // A null motion leaves an already playing animation alone. Otherwise, a null
                    // or empty motion falls back to idle.
                    if (null == motion && ae.isPlaying)
                        return;
                    motion = string.IsNullOrEmpty(motion) ? "idle" : motion;
                    ae.Play(motion);
                });
            }
            protected override void OnDestroy()
            {
                base.OnDestroy();
                mFinger = null;
            }
        }
        public override AC.CheckResult CheckCondition()
        {
            if (AC.CheckResult.Success == base.CheckCondition())
            {

                // The lookup repeats until a target is found and then never runs again. The first
                // collider among the target and its children that carries a UIEventListener
                // becomes the click area.
                if (null == mTarget)
                {
                    mTarget = GuideData.Default.FindObject(data.FindString(target)) as Transform;
                    if (null != mTarget)
                    {
                        List<BoxCollider> bcs = new List<BoxCollider>();
                        mTarget.GetComponents<BoxCollider>(bcs);
                        mTarget.GetComponentsInChildren<BoxCollider>(true, bcs);
                        for (int i = 0; i < bcs.Count; ++i)
                        {
                            var bc = bcs[i];
                            UIEventListener listener = bc.GetComponent<UIEventListener>();
                            if (null != listener)
                            {
                                mCollider = bc;
                                mListener = listener;
                                break;
                            }
                        }
                    }
                }
                if (null != mCollider)
                {
                    // Casts 5 units forward from the collider. The check passes when nothing is
                    // hit or the only hit is the collider itself, and keeps waiting while anything
                    // else is in the way.
                    RaycastHit[] hits = Physics.RaycastAll(mCollider.transform.position, Vector3.forward, 5f);
                    if (hits != null && hits.Length > 0)
                    {
                        if(hits.Length == 1 && hits[0].transform == mCollider.transform)
                        {
                            return AC.CheckResult.Success;
                        }
                        return AC.CheckResult.Again;
                    }
                    
                    return AC.CheckResult.Success;
                }
                return AC.CheckResult.Again;
            }
            return AC.CheckResult.Again;
        }

        bool IsOverlap()
        {
            if (null != mCollider)
            {
                // The stick target always counts as hit, so a drag anywhere on the mask reaches
                // it.
                if(UIStick.IsUIStick(mCollider))
                {
                    return true;
                }
                if (mCollider.enabled)  // 当collider enabled为false会导致raycast每次都返回false
                {
                    // Tests NGUI's current pointer ray against the target collider alone, not
                    // against the mask that received the event.
                    Ray ray = UICamera.currentRay;
                    RaycastHit hit;
                    if (mCollider.Raycast(ray, out hit, float.MaxValue))
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        void OnPress(GameObject go, bool state)
        {
            if(UIStick.IsUIStick(mCollider))
            {
                return;
            }
            // Forwards the press with the target's game object as sender, so the target reacts as
            // if pressed directly. A press alone doesn't end the action.
            if (null != mListener && null != mListener.onPress && IsOverlap())
            {
                mListener.onPress(mListener.gameObject, state);
            }
        }

        void OnDrag(GameObject go, Vector2 delta)
        {
            // UIStick已经处理
            if (null != mListener && null != mListener.onDrag && IsOverlap())
            {
                go = mListener.gameObject;
                // Points NGUI's current touch at the target so that later drag and release
                // handling treats the target, not the mask, as the pressed and dragged object.
                if (null != UICamera.currentTouch)
                {
                    UICamera.currentTouch.current = go;
                    UICamera.currentTouch.dragged = go;
                    UICamera.currentTouch.last = go;
                    UICamera.currentTouch.pressed = go;
                }
                mListener.onDrag(go, delta);

                status = RunStatus.DONE;
            }
        }
        void OnClick(GameObject go)
        {
            if (null != mListener && null != mListener.onClick && IsOverlap())
            {
                // Only a click that lands on the target is forwarded and ends the action. Clicks
                // elsewhere on the mask go nowhere.
                mListener.onClick(mListener.gameObject);

                status = RunStatus.DONE;
            }
        }
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("target", StringComparison.OrdinalIgnoreCase))
            {
                target = v;
            }
            else if (k.Equals("content", StringComparison.OrdinalIgnoreCase))
            {
                content = v;
            }
            else if (k.Equals("cp", StringComparison.OrdinalIgnoreCase))
            {
                cp = AC.Parse(v);
            }
            else if (k.Equals("p", StringComparison.OrdinalIgnoreCase))
            {
                // Parsed into a Vector3 that SetContent uses as the dialog's local position.
                ConvertToVector3(Parse(v), ref position);
            }
            else if (k.Equals("a", StringComparison.OrdinalIgnoreCase))
            {
                motion = v;
            }
            else if (k.Equals("m", StringComparison.OrdinalIgnoreCase))
            {
                model_id = AC.Parse(v);
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }
        public override void OnEnter()
        {
            base.OnEnter();

            // isFullScreen is called with true here and with false in OnExit, whenever the Lua
            // function exists.
            luaFunc = ScriptState.Instance.GetLuaFunction("isFullScreen");
            if (luaFunc != null)
            {
                luaFunc.call(true);
            }

            mHand = GuideMask.Attach<GuideHand>("UI/Guide/Click");
            if (null != mHand)
            {
                mHand.FixParticleSize();
                // Without a collider, the hand is shown but no input is routed to the target.
                if (null != mCollider)
                {
                    mFinger = mHand.cachedTransform.Find("finger");
                    if (null != mFinger)
                    {
                        // The finger starts on the target. A resolvable cp replaces that with a
                        // fixed local position, and step stops following the target whenever cp is
                        // set.
                        mFinger.position = mTarget.position;
                        if (null != cp)
                        {
                            Vector3 v = Vector3.zero;
                            if (ConvertToVector3(data.FindObject(cp), ref v))
                            {
                                mFinger.localPosition = v;
                            }
                        }
                    }
                    mHand.listener.onPress = OnPress;
                    mHand.listener.onClick = OnClick;
                    mHand.listener.onDrag = OnDrag;
                }

                int id = ConvertAnythingToModelID(data, model_id);
                // A result of 0 is treated as no model resolved, so a fixed default model id is
                // used instead.
                if (id == 0)
                {
                    id = 1000013;
                }
                mHand.SetContent(position, content, id, motion);

                status = AC.RunStatus.RUNNING;

                // The GuideControl event fires with true on entry and false on exit, in both cases
                // only for non-stick targets.
                if (!UIStick.IsUIStick(mCollider))
                {
                    FireEvent(true);
                }
            }
        }

        public override void step(float dt)
        {
            base.step(dt);
            // A missing hand, finger or target ends the action. With a stick target, the finger
            // tracks the stick and the action ends when the stick hides.
            if (null != mHand && null != mHand.finger && null != mTarget)
            {
                if(UIStick.IsUIStick(mCollider))
                {
                    if(UIStick.IsVisible())
                    {
                        mFinger.position = UIStick.Intance.Pos;
                    }
                    else
                    {
                        status = RunStatus.DONE;
                    }
                }
                else if (null == cp && null != mFinger)
                {
                    mFinger.position = mTarget.position;
                }
            }
            else
            {
                status = RunStatus.DONE;
            }
        }
        public override void OnExit(RunStatus status)
        {
            base.OnExit(status);
            if (luaFunc != null)
            {
                luaFunc.call(false);
            }


            if (null != mHand)
            {
                if (!UIStick.IsUIStick(mCollider))
                {
                    FireEvent(false);
                }
                // Destroying the mask runs GuideHand.OnDestroy, which unsubscribes the resize
                // handler.
                GameObject.Destroy(mHand.gameObject);
                mHand = null;
            }
        }
    }
}
