/*
 * Teleports the local group of roles when the main role walks into a fan-shaped area around the
 * portal. Each frame, Update tests the main role against a FanSelector that Start builds from the
 * portal position and radius. On entry, each active local-group role is moved to the end of the
 * assigned OffMeshLink, turned to its rotation and has its waypoint index recomputed, and then the
 * scene camera is pulled toward the main role.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class Portal : MonoBehaviour
{
    public int wave_start;
    public string effect;
    [SerializeField]
    private OffMeshLink _link;
    /// <summary>
    /// Setting a link moves the portal onto the link, so cachedTransform must already be assigned
    /// by Create or OnEnable.
    /// </summary>
    public OffMeshLink link
    {
        get { return _link; }
        set
        {
            _link = value;
            if (_link != null)
            {
                cachedTransform.position = _link.transform.position;
            }
        }
    }
    /// <summary>
    /// Empties the cache, so the next FindOffMeshLink call scans a level again.
    /// </summary>
    public static void ClearLinkListCache()
    {
        if (linklist != null)
        {
            linklist.Clear();
        }
    }
    /// <summary>
    /// Returns the first cached link whose name equals linkname, or null. The list is refilled from
    /// the level, inactive children included, when it is missing or empty or reBuild is set, and
    /// every link found is then deactivated. The list is not tied to the level argument, so a call
    /// with another level searches the old list unless it was cleared or rebuilt.
    /// </summary>
    public static OffMeshLink FindOffMeshLink(Level level, string linkname,bool reBuild = false)
    {
        if (level == null || string.IsNullOrEmpty(linkname))
        {
            return null;
        }
        if (linklist == null || linklist.Count <= 0 || reBuild)
        {
            if (linklist == null)
            {
                linklist = new List<OffMeshLink>();
            }
            level.GetComponents(linklist);
            level.GetComponentsInChildren(true, linklist);
            if (linklist.Count > 0)
            {
                for (int i = 0; i < linklist.Count; i++)
                {
                    OffMeshLink offlink = linklist[i];
                    if (offlink != null)
                    {
                        offlink.activated = false;
                    }
                }
            }
        }
        if (linklist.Count > 0)
        {
            for (int i = 0; i < linklist.Count; i++)
            {
                OffMeshLink offlink = linklist[i];
                if (offlink != null && offlink.name == linkname)
                {
                    return offlink;
                }
            }
        }
        return null;
    }
    internal FanSelector mSelector;

    public Transform cachedTransform;
    private void OnEnable()
    {
        cachedTransform = transform;
    }
    public static Portal Create(Transform holder)
    {
        GameObject go = new GameObject("Portal");
        Portal p = go.AddComponent<Portal>();
        p.cachedTransform = go.transform;
        p.cachedTransform.SetParent(holder, false);
        return p;
    }
    public float radius = 3;
    private RoleManager.RoleHandler handler;
    /// <summary>
    /// The handler reads link when it runs, so it uses whichever link is assigned at that moment.
    /// Bosses get 0 as the second RandomPoint argument and other roles get 2.
    /// </summary>
    private Portal()
    {
        handler = (role) =>
        {
            role.RandomPoint(link.endTransform.position, role.isboss ? 0 : 2);
            role.cachedTransform.localEulerAngles = link.endTransform.localEulerAngles;
            if (role.waypoints != null)
            {
                role.waypoints.ReCalcWayStatus(role.lastPosition);
            }
            return true;
        };
    }
    /// <summary>
    /// Update does nothing until this runs. The fan stays centred where the portal was at Start,
    /// even if the portal moves later.
    /// </summary>
    private void Start()
    {
        if (link != null)
            link.activated = true;
        mSelector = new FanSelector();
        mSelector.SetCenter(cachedTransform.position);
        mSelector.SetSize(new Vector3(0, 1, radius));
    }
    private static string resources = "/Resources/";
    /// <summary>
    /// Does nothing when effect is empty; otherwise it parents a pooled object under the portal
    /// with the given local transform, names it body and plays it.
    /// </summary>
    public void CreateEffect(Vector3 position, Vector3 rotation, Vector3 scale)
    {
        if (!string.IsNullOrEmpty(effect))
        {
            GameObjectItem item = GameObjectPool.GetGameObject(effect, true);
            item.cachedTransform.SetParent(cachedTransform, false);
            item.cachedTransform.localPosition = position;
            item.cachedTransform.localEulerAngles = rotation;
            item.cachedTransform.localScale = scale;
            item.name = "body";
            item.Play();
        }
    }
    private static RoleManager.RoleCondition ri = null;
    private static bool _mustReBuild = false;
    /// <summary>
    /// Any force qualifies; only active roles in the local group are moved.
    /// </summary>
    private static RoleManager.RoleCondition condition = (dispatcher, role) =>
        {
            return Role.IsActiveRole(role) && role.is_in_local_group;
        };
    void Update()
    {
        if (mSelector == null)
            return;
        if (link == null)
        {
            enabled = false;
            return;
        }
        Role role = Role.GetMain();
        if (role != null)
        {
            InOutFlag intersection = mSelector.Test(role.cachedTransform.localPosition);
            if (intersection == InOutFlag.InFlag)
            {
                RoleManager.Foreach
                (
                    RoleManager.Dispatcher
                        .SetForce(eGameForce.ALL_FORCE)
                        .SetCondition(condition)
                        .SetHandler(handler)
                );
                // Pulls the camera to at most 3 units horizontally from the main role, on its
                // previous side. Example: role at (10,0,0) and camera at (0,5,0) give an offset of
                // (10,0,0), clamped to (3,0,0), so the camera goes to (7,0,0) plus CameraOffset.
                // The y terms cancel, so the camera height is CameraOffset.y.
                Vector3 offset = role.lastPosition - Luncher.sceneCameraTransform.localPosition;
                offset.y = 0;
                if (offset.magnitude > 3)
                {
                    offset = Vector3.ClampMagnitude(offset, 3);
                }
                offset.y = role.lastPosition.y;
                Luncher.sceneCameraTransform.localPosition = role.lastPosition - offset + Level.CameraOffset;
            }
        }
    }
    void OnDestroyed()
    {
        if (link != null)
        {
            link.activated = false;
        }
    }
    private static List<OffMeshLink> linklist = null;
}
