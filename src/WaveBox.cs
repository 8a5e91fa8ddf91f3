/*
 * Places a trigger box for one spawn wave under the level's wave holder. Once the previous wave is
 * active, or at once when the box does not depend on it, each frame it tests every active boss in
 * the local group, and NPCs in hostage mode, against an enlarged box around its own position. It
 * destroys its own GameObject when such a role is outside that box.
 */
using UnityEngine;

public class WaveBox : MonoBehaviour
{
    public Vector3 size = new Vector3(4, 0.5f, 4);
    public int wave;
    /// <summary>
    /// Only true for waves after the first; see Create.
    /// </summary>
    public bool depending;//依赖上一波
    protected BoxSelector mSelector;
    private RoleManager.RoleHandler roleHandler;
    private RoleManager.RoleCondition roleCondition;
    private Transform mTrans;

    public Transform cachedTransform
    {
        get {
            if (mTrans == null)
            {
                mTrans = transform;
            }
            return mTrans;
        }
    }

    private WaveBox()
    {
        roleCondition = delegate(RoleManager.RoleDispatcher dispatcher, Role role)
        {
            if (Role.IsActiveRole(role) && role.is_in_local_group)
            {
                if (role.type == eRoleType.TYPE_BOSS) return true;
                if (Level.battle_mode == eBattleMode.BATTLE_HOSTAGE && role.type == eRoleType.TYPE_NPC) return true;
            }
            return false;
        };

        roleHandler = delegate(Role role)
        {
            // Grows x and z to twice their size plus the role radius and keeps y. Example: with x
            // 4 and radius 0.5 the tested width is 8.5.
            Vector3 test = size;
            test.x += role.radius + test.x;
            test.z += role.radius + test.z;
            mSelector.SetSize(test);
            if(FormationSelector.Result.NotSelected == mSelector.Test(role.lastPosition))
            {
                // The box destroys itself and returns false as soon as one tested role is not
                // selected.
                Object.Destroy(this.gameObject);
                return false;
            }
            return true;
        };
    }

    public static WaveBox Create(int wave, bool depend, Level level)
    {
        GameObject go = new GameObject("WaveBox" + wave);
        go.layer = 11;
        WaveBox box = go.AddComponent<WaveBox>();
        box.wave = wave;
        box.depending = depend && wave > 0;
        box.cachedTransform.SetParent(level.GetWaveboxHolder(), false);
        return box;
    }

    private void Update()
    {
        if (depending)
        {
            // Waits while the previous wave's config exists and is not yet active.
            WaveSetConfig wsc = Level.scene.levelConfig.GetWaveByIndex(wave - 1);
            if(wsc != null && !wsc.IsActivate())
            {
                return;
            }
        }
        if (mSelector == null)
        {
            // The selector is built once, on the first frame that passes the wave check; its
            // height is fixed at 2 and it takes the box's local position and yaw.
            size.y = 2;
            mSelector = new BoxSelector();
            mSelector.SetCenter(cachedTransform.localPosition);
            mSelector.SetRotation(cachedTransform.localEulerAngles.y);
        }
        RoleManager.Foreach(RoleManager.Dispatcher.SetCondition(roleCondition).SetHandler(roleHandler));
    }

    public static WaveBox select = null;
}
