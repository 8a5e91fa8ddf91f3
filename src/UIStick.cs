/*
 * Runs an on-screen virtual joystick as a lazily created singleton: Intance loads the prefab and
 * Fill finds the stick and cursor sprites, then Start installs the press and drag handlers. Each
 * FixedUpdate reads the first touch or the held left mouse button, passes press edges and per-step
 * movement to those handlers, and fires a JoyStick event carrying the static direction mdir while
 * held and once more on release. The drag handler turns the cursor's offset from the stick into a
 * unit ground-plane direction turned by the scene camera's yaw. setvisible, Pos and visible pin
 * the stick in place, and a guide event can switch steering off.
 */
using UnityEngine;

public class UIStick : UIEventListener
{
    private UISprite m_stick;
    private UISprite m_cursor;
    private BoxCollider _collider;
    private Vector2 _lastTouchPosition = Vector2.zero;
    /// <summary>
    /// Largest allowed distance between the cursor and stick centres, in the sprites' local units;
    /// set in Start from half of each sprite's width.
    /// </summary>
    private float _maxdistance;
    private Transform cachedTransform;
    private GameObject cachedGameObject;
    /// <summary>
    /// Set by setvisible; while set, a press keeps the pinned position, drags are ignored, and the
    /// next release clears it without hiding the sprites.
    /// </summary>
    private bool _lockShow = false;
    private bool _pressedLast = false;
    /// <summary>
    /// False until Start runs, and while hidden through visible or switched off by a guide event.
    /// </summary>
    private bool m_stick_enabled = false;

    private bool[] _pressStatus = new bool[2];

    /// <summary>
    /// False when no instance has been created yet.
    /// </summary>
    public static bool IsUIStick(BoxCollider c)
    {
		if(_mInstance == null)
			return false;

        return c == _mInstance._collider;
    }

    // 和摇杆 
    static Vector3 mdir = Vector3.zero;

    /// <summary>
    /// Feeds external axis input into the same JoyStick event: a non-zero current direction loses
    /// its z part and has its length capped at horizontal, then z becomes minus vertical. Example:
    /// mdir (1,0,0), horizontal 0.5 and vertical 1 give (0.5,0,-1).
    /// </summary>
    public static void PushJoyStick(float vertical, float horizontal)
    {
        if(mdir != Vector3.zero)
        {
            mdir.z = 0;
            mdir = Vector3.ClampMagnitude(mdir, horizontal);
        }
        mdir.z = -vertical;
        EventManager.FireEvent(ClientEvent.Create(EventID.JoyStick).Set(NameID.widget, mdir));
    }    

    /// <summary>
    /// Prefers the first touch over the mouse; false with a zero position when neither is down or
    /// the UI camera is not yet available.
    /// </summary>
    bool GetTouchPosition(out Vector2 position)
    {
        position = Vector2.zero;
        if (Luncher.uiCamera == null)
            return false;

        if (Input.touchCount > 0)
        {
            position = Input.GetTouch(0).position;
        }
        else if (Input.GetMouseButton(0))
        {
            position = Input.mousePosition;
        }
        else
        {
            return false;
        }
        return true;
    }

    void FixedUpdate()
    {
        // While switched off the direction is cleared each physics step and both sprites hidden;
        // touches are still tracked below, but the handlers return early.
        if (!m_stick_enabled)
        {
            mdir = Vector3.zero;
            if (m_cursor.cachedGameObject.activeSelf || m_stick.cachedGameObject.activeSelf)
            {
                m_cursor.cachedGameObject.SetActive(false);
                m_stick.cachedGameObject.SetActive(false);
            }
        }

        Vector2 pos;
        bool pressed = GetTouchPosition(out pos);

        // Only a change from the previous step counts as press or release; a steady press sends
        // the movement since the last step to onDrag instead.
        if (pressed != _pressedLast)
        {
            if (pressed)
            {
                // A pinned stick keeps the position set through Pos or setvisible.
                if (!_lockShow)
                {
                    _lastTouchPosition = pos;
                }

                if (onPress != null)
                    onPress(cachedGameObject, true);
            }
            else
            {
                if (onPress != null)
                    onPress(cachedGameObject, false);

                mdir = Vector3.zero;
            }
        }
        else if (pressed)
        {
            if (onDrag != null && !_lockShow)
            {
                Vector2 delta = pos - _lastTouchPosition;
                _lastTouchPosition = pos;
                onDrag(cachedGameObject, delta);
            }
        }

        // Sent every step while held and once more on the release step with the zero direction, so
        // listeners see the stop.
        if (pressed || _pressedLast)
        {
            EventManager.FireEvent(ClientEvent.Create(EventID.JoyStick).Set(NameID.widget, mdir));
        }
        _pressedLast = pressed;
    }

    void Start()
    {
        _pressedLast = false;
        // Needs Fill to have run. Example: stick width 200 and cursor width 60 give 100 + 30 =
        // 130.
        _maxdistance = m_stick.width * 0.5f + m_cursor.width * 0.5f;
        m_stick_enabled = true;        

        onDrag = delegate(GameObject go, Vector2 delta)
        {
            if (Luncher.sceneCameraTransform == null || !m_stick_enabled)
                return;

            float sqrMagnitude = delta.sqrMagnitude;
            if (sqrMagnitude < 0.01f)
                return;

            Vector3 worldPos = Luncher.uiCamera.cachedCamera.ScreenToWorldPoint(_lastTouchPosition);
            m_cursor.cachedTransform.position = worldPos;

            // The first drag after the sprites were hidden shows both at the touch point with a
            // zero direction; later drags steer.
            if (!m_stick.cachedGameObject.activeSelf || !m_cursor.cachedGameObject.activeSelf)
            {
                mdir = Vector3.zero;
                m_stick.cachedTransform.position = worldPos;
                m_stick.cachedGameObject.SetActive(true);
                m_cursor.cachedGameObject.SetActive(true);
            }
            else
            {
                Vector3 v3 = m_cursor.cachedTransform.localPosition - m_stick.cachedTransform.localPosition;
                sqrMagnitude = v3.sqrMagnitude;
                // Past the limit the stick is pulled toward the cursor by the excess. Example with
                // a limit of 130: an offset of length 160 moves the stick 30 and leaves 130.
                if (sqrMagnitude > _maxdistance * _maxdistance)
                {
                    Vector3 t = Vector3.ClampMagnitude(v3, Mathf.Sqrt(sqrMagnitude) - _maxdistance);
                    m_stick.cachedTransform.localPosition = m_stick.cachedTransform.localPosition + t;
                    v3 = v3 - t;
                }

                float ver = Luncher.sceneCamera.transform.localRotation.eulerAngles.y;
                // Screen offset (x, y) becomes ground vector (x, 0, y), turned by the scene
                // camera's local yaw and normalized.
                mdir = Quaternion.Euler(0, ver, 0) * new Vector3(v3.x, 0, v3.y);
                mdir.Normalize();
            }
        };

        onPress = delegate(GameObject go, bool press_is_down)
            {
                // Only releases act: they clear the direction, and a pinned stick is unpinned but
                // stays visible.
                if (press_is_down == true || !m_stick_enabled)
                    return;

                mdir = Vector3.zero;

                if (_lockShow == true)
                {
                    _lockShow = false;
                    return;
                }
                m_stick.cachedGameObject.SetActive(false);
                m_cursor.cachedGameObject.SetActive(false);
            };
        GuideManager.WidgetPrepared("UIStick", transform);
        EventManager.RegisterEvent(EventID.GuideControl, new EventManager.Handler(OnGuideControlEvent));
    }

    public void setvisible(bool visible)
    {
        // _lastTouchPosition is a screen point, converted through the UI camera.
        Vector3 worldPos = Luncher.uiCamera.cachedCamera.ScreenToWorldPoint(_lastTouchPosition);
        m_stick.cachedTransform.position = worldPos;
        m_cursor.cachedTransform.position = worldPos;

        m_stick.cachedGameObject.SetActive(visible);
        m_cursor.cachedGameObject.SetActive(visible);
        _lockShow = true;
    }

    public Vector3 Pos
    {
        get { return m_stick != null ? m_stick.transform.position : Vector3.zero; }
        set {
            // Only x and y are kept, as a screen position; the getter returns the stick's world
            // position instead.
            _lastTouchPosition = value;
            setvisible(true);
        }
    }

    public bool visible
    {
        get { return m_stick.cachedGameObject.activeSelf; }
        set {
            // Hiding also switches steering off until shown again or re-enabled by a guide event.
            mdir = Vector3.zero;
            setvisible(value);
            m_stick_enabled = value;
        }
    }    

    public static bool IsVisible()
    {
        return _mInstance != null && _mInstance.visible;
    }

    private void OnGuideControlEvent(ClientEvent e)
    {
        // A true value disables the stick; false enables it.
        m_stick_enabled = !e.GetBoolean(NameID.name);
    }

    void OnDestroy()
    {
        // mdir is static, so it is cleared here so it does not outlive this instance.
        mdir = Vector3.zero;
        EventManager.UnRegisterEvent(EventID.GuideControl, new EventManager.Handler(OnGuideControlEvent));
    }

    void Fill()
    {
        cachedTransform = base.transform;
        cachedGameObject = base.gameObject;
        _collider = GetComponent<BoxCollider>();
        if (_collider != null)
        {
            _collider.enabled = false;
            Vector3 size = _collider.size;
            size.x = Screen.width * Luncher.uiCamera.cachedCamera.orthographicSize;
            size.y = Screen.height * Luncher.uiCamera.cachedCamera.orthographicSize;
            _collider.size = size;
        }
        // Needs children named stick and cursor carrying UISprite; both start hidden.
        m_stick = cachedTransform.Find("stick").GetComponent<UISprite>();
        m_stick.cachedGameObject.SetActive(false);
        m_cursor = cachedTransform.Find("cursor").GetComponent<UISprite>();
        m_cursor.cachedGameObject.SetActive(false);
    }

    static UIStick _mInstance = null;
    public static UIStick Intance
    {
        get
        {
            // The prefab goes under the UI root and Fill runs before Unity calls Start on the new
            // component.
            if (_mInstance == null)
            {
                GameObject go = ResourcesLoader.Load<GameObject>("UI/UIStick/UIStick", true);
                Luncher.AddToUIRoot(go.transform);
                _mInstance = go.AddComponent<UIStick>();
                _mInstance.Fill();
            }
            return _mInstance;
        }
    }

    public void Init() { }
}
