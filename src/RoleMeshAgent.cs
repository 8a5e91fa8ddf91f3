/*
 * Wraps Unity's NavMeshAgent for one Role and steers it toward a target, which is either another
 * Role or a boxed Vector3 point. Get chooses between an agent setup and a static obstacle setup.
 * SetDestination stores the target, and RecalculatePath hands its position to the NavMeshAgent.
 * LateUpdate then redraws the optional path line, checks arrival with a radius-aware threshold,
 * re-aims every half second if the target has moved, and reports the frame's movement through
 * OnRoleMove. Stop clears the target and path and fires NavigationStop; the RoleDie event stops
 * navigation when the target dies and disables the component when the host dies.
 */
using System;
using UnityEngine;

/// <summary>
/// Role Agent
/// 角色代理
/// </summary>
public class RoleMeshAgent : MonoBehaviour
{
    /// <summary>
    /// Floor for every stopping distance given to SetDestination, and the margin added to the
    /// destination radius in ReachedDestination.
    /// </summary>
    private static readonly float MIN_STOPPINGDISTANCE = 0.1f;
    /// <summary>
    /// Seconds between the checks in LateUpdate that decide whether the target has moved far enough
    /// to need a new path.
    /// </summary>
    private static readonly float DEFAULT_RECALCULATE_DELTATIME = 0.5f;

    /// <summary>
    /// Role this component moves; it is cleared when the host dies, which makes LateUpdate return
    /// early from then on.
    /// </summary>
    private Role mHost;
    private Vector3 mVelocity = Vector3.zero;
    
    private bool mTurnLeft;

    #region  Navigation
    // Navagent
    private NavMeshAgent mNavagent;
    /// <summary>
    /// Optional path line: ShowPath sets it, LateUpdate fills it from the path corners, and
    /// RecalculatePath hides it so the next path gets drawn.
    /// </summary>
    private LineRenderer mRender;

    // Target
    protected System.Object mTarget;
    /// <summary>
    /// Null when the target is a point, because mTarget then holds a boxed Vector3.
    /// </summary>
    public Role target { get { return mTarget as Role; } }
    
    // Target position calculate
    private float nextRecalculate;
    /// <summary>
    /// A Role target gives its lastPosition and a point target is unboxed. With no target the
    /// host's own local position is returned, so any comparison against it measures from where the
    /// role stands.
    /// </summary>
    public Vector3 destination
    {
        get
        {
            if (mTarget != null)
            {
                Role role = mTarget as Role;
                if (role != null) return role.lastPosition;
                else return (Vector3)mTarget;
            }
            else
            {
                return mHost.cachedTransform.localPosition;
            }
        }
    }

    public Vector3 velocity
    {
        get { return mVelocity; }
        set 
        { 
            if (mNavagent != null)
            {
                mNavagent.velocity = value;
            }
        }
    }

    public Vector3 desiredVelocity
    {
        get { return (mNavagent != null) ? mNavagent.desiredVelocity : Vector3.zero; }
    }

    /// <summary>
    /// Extra distance beyond the combined self radius at which ReachedDestination counts as
    /// arrival; SetDestination sets it only after a path is found, and Stop resets it to 0.
    /// </summary>
    public float stopDistance
    {
        get;
        protected set;
    }

    /// <summary>
    /// Check to see if reached the destination.
    /// 检测是否到达目的地
    /// </summary>
    /// <returns><c>true</c>, if destinated was reached, <c>false</c> otherwise.</returns>
    public virtual bool ReachedDestination()
    {
        // With nothing to follow, or no NavMeshAgent (the static obstacles from Get), the role is
        // treated as already arrived.
        if (mTarget == null ||
           mNavagent == null)
        {
            return true;  // 相当于到达了目的地
        }

        // Only a finished, complete path with a finite remaining distance is judged; a pending or
        // partial path reports not arrived.
        if (mNavagent.pathStatus == NavMeshPathStatus.PathComplete &&
            mNavagent.remainingDistance != float.PositiveInfinity &&
            !mNavagent.pathPending)
        {
                float selfRadius = mHost.radius;
                // The destination radius starts from this agent's own NavMeshAgent radius and the
                // self radius from the host role's radius. A role target adds its NavMeshAgent
                // radius (or its role radius) to the first and its role radius to the second.
                float desRadius = mNavagent.radius;

                Role role = target;

            if (role != null)
                {
                    selfRadius += role.radius;

                    if (role.navagnet != null && role.navagnet.mNavagent != null)
                    {
                        desRadius += role.navagnet.mNavagent.radius;
                    }
                    else
                    {
                        desRadius += role.radius;
                    }
                }

                // 剩余距离处理 最小剩余距离， 目的地半径， 自身半径，所需位置的距离 
                if (mNavagent.remainingDistance <= Mathf.Max((desRadius + MIN_STOPPINGDISTANCE), (selfRadius + stopDistance)))
                {
                    // Arrival uses the larger of desRadius + 0.1 and selfRadius + stopDistance.
                    // For example, host radius 0.5, agent radius 0.5, target radius 0.6 with agent
                    // radius 0.6, and stopDistance 2 give max(1.2, 3.1) = 3.1, so the role stops
                    // once 3.1 units of path remain.
                    return true;
                }
            }

        return false;
    }

    /// <summary>
    ///  剩余距离
    ///  Remaining path distance to destination
    /// </summary>
    public float remainingDistance
    {
        get
        {
            // Returns 0 when there is nothing to follow, and float.MaxValue while the path is
            // pending, partial or infinite, so distance comparisons treat an unknown path as far
            // away.
            if (mHost == null || mTarget == null || mNavagent == null)
            {
                return 0f;
            }

            if (!mNavagent.pathPending &&
                 mNavagent.pathStatus == NavMeshPathStatus.PathComplete &&
                  mNavagent.remainingDistance != float.PositiveInfinity)
            {
                return mNavagent.remainingDistance;
            }
            else
            {
                return float.MaxValue;
            }
        }
    }

    /// <summary>
    /// 角色半径.
    /// </summary>
    public float radius
    {
        get 
        {
            // Obstacle-only roles have no NavMeshAgent, so their role radius is reported instead.
            return (mNavagent != null) ? mNavagent.radius : mHost.radius;
        }
    }

    /// <summary>
    /// 障碍躲避类型,.
    /// </summary>
    public ObstacleAvoidanceType obstalceAvoidanceType 
    {
        get
        {
            return (mNavagent != null) ? mNavagent.obstacleAvoidanceType : ObstacleAvoidanceType.NoObstacleAvoidance;
        }

        set 
        {
            if (mNavagent == null) return;
            mNavagent.obstacleAvoidanceType = value;
        }
    }

    /// <summary>
    /// 角色路径.
    /// </summary>
    public NavMeshPath path
    {
        get 
        {
            return (mNavagent != null) ? mNavagent.path : null;
        }

        set 
        {
            if (mNavagent != null)
            {
                mNavagent.path = value;
            }
        }
    }

    /// <summary>
    /// Builds or reuses the navigation components on the role's GameObject and binds a
    /// RoleMeshAgent to the role. The static branch adds a new NavMeshObstacle each time it is
    /// taken.
    /// </summary>
    public static RoleMeshAgent Get(Role role)
    {
        if (role == null) return null;

        NavMeshAgent navAgent = null;

        // Roles that cannot move (moveSpeed 0 or below) and towers become NavMeshObstacles sized
        // from the role and get no NavMeshAgent, so the movement methods of the returned agent do
        // nothing for them.
        if (role.moveSpeed <= 0f || 
            role.type == eRoleType.TYPE_TOWER)
        {
            // tower obstacle
            NavMeshObstacle obstacle = role.gameObject.AddComponent<NavMeshObstacle>();
            obstacle.radius = role.radius;
            obstacle.height = role.height;

            navAgent = null;
        }
        else
        {
            // An existing NavMeshAgent keeps its radius, height and avoidance settings; only a
            // newly added one is configured in the block below.
            navAgent = role.gameObject.GetComponent<NavMeshAgent>();
            if (navAgent == null)
            {
                navAgent = role.gameObject.AddComponent<NavMeshAgent>();
                navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;

                // In Unity a lower avoidancePriority weighs more. Remote roles and waypoint
                // followers (1) yield least, local-group roles use 3, and other local roles use 2
                // for bosses and 4 otherwise.
                if (!role.remote)
                {
                    navAgent.radius = role.radius;
                    if (role.waypoints != null)
                    {
                        navAgent.avoidancePriority = 1;
                    }
                    else if(role.is_in_local_group)
                    {
                        // Bosses and heroes in the local group get a radius 0.8 larger and
                        // high-quality avoidance, which keeps more room around them.
                        if (role.type == eRoleType.TYPE_BOSS || role.type == eRoleType.TYPE_HERO)
                        {
                            navAgent.radius = role.radius + 0.8f;
                            navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
                        }
                        else
                        {
                            navAgent.radius = role.radius;
                            navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
                        }
                            
                        navAgent.avoidancePriority = 3;                        
                    }
                    else
                    {
            
                        navAgent.radius = role.radius;
                        navAgent.avoidancePriority = (role.type == eRoleType.TYPE_BOSS) ? 2 : 4;
                    }
                }
                else
                {
                    // Remote roles also get the 0.8 radius padding.
                    navAgent.radius = role.radius + 0.8f;
                    navAgent.avoidancePriority = 1;
                }
                navAgent.height = role.height;
            }


            // The agent never rotates the transform, and acceleration scales with runSpeed
            // (runSpeed 2 gives 120). StoppingDistance 0 with autoBraking off leaves arrival
            // entirely to ReachedDestination.
            navAgent.angularSpeed = 120f;
            navAgent.updateRotation = false;
            navAgent.acceleration = 60f * role.runSpeed;
            navAgent.speed = role.moveSpeed;
            navAgent.stoppingDistance = 0f;
            navAgent.autoBraking = false;
        }

        // Only a newly added RoleMeshAgent receives the NavMeshAgent reference; an existing one
        // keeps its current one, while mHost is always rebound.
        RoleMeshAgent agent = role.gameObject.GetComponent<RoleMeshAgent>();
        if (agent == null)
        {
            agent = role.gameObject.AddComponent<RoleMeshAgent>();
            agent.mNavagent = navAgent;
        }
        
        agent.mHost = role;
        return agent;
    }

    // Role lose target
    private void OnRoleDie(ClientEvent e)
    {
        // Host death clears mHost and disables the component; target death ends navigation through
        // Stop with success false.
        Role role = e.target as Role;
        if (role != null)
        {
            if (role == mHost)
            {
                mHost = null;
                enabled = false;
            }
            else if (role == mTarget)
            {
                Stop();
            }
        }
    }

    private void Start()
    {
        // Listens to RoleDie from any role; SetDestination(Role) registers the same handler again
        // with the target role as an extra argument.
        EventManager.RegisterEvent(EventID.RoleDie, new EventManager.Handler(OnRoleDie));
    }

    private void OnDestroy()
    {
        EventManager.UnRegisterEvent(EventID.RoleDie, new EventManager.Handler(OnRoleDie));
    }

    /// <summary>
    ///  角色每帧移动函数，和服务器交换数据进行.
    /// </summary>
    /// 
    private void LateUpdate()
    {
        // Obstacle-only roles and hosts that have died are skipped entirely.
        if (mHost == null || mNavagent == null) return;

        // Each frame the agent's speed follows the host's current speed, replacing the value
        // SetDestination raised it to.
        mNavagent.speed = mHost.speed;

        // 运行状态
        eRunState forwardState = eRunState.Stop;
        
        Vector3 pos = mHost.cachedTransform.localPosition;
        // Frame displacement from the host's last recorded position, divided by deltaTime at the
        // end to give a velocity; for example, 0.1 units over 0.02 s gives 5 units/s.
        Vector3 dir = pos - mHost.lastPosition;
        pos.y = 0;

        // User-driven movement takes precedence: no arrival check, path refresh or velocity
        // override happens in that case.
        if (mHost.isUserMoving)
        {
            forwardState = eRunState.UserMove;
        }
        else
        {
            if (mNavagent.hasPath)
            {
                // 角色会导向它的目的地，导航是依底层的引擎自带的寻路，有可行的路的时候.
                if ((mRender != null) &&
                    (!mRender.enabled) &&
                    mNavagent.pathStatus == NavMeshPathStatus.PathComplete &&
                    !mNavagent.pathPending)
                {
                    // The line is drawn once per path, because drawing needs a renderer that is
                    // still hidden; RecalculatePath hides it again whenever a new destination is
                    // set.
                    Vector3[] corners = mNavagent.path.corners;
                    if (corners != null && corners.Length > 0)
                    {
                        mRender.SetVertexCount(corners.Length);
                        for (int i = 0; i < corners.Length; i++)
                        {
                            mRender.SetPosition(i, corners[i]);
                        }
                    }

                    mRender.enabled = true;
                }

                // Arrival calls Stop(true), so listeners of NavigationStop see success.
                if (ReachedDestination())
                {
                    Stop(true);
                }
                else
                {
                    // Every 0.5 s the path is rebuilt, but only when the goal is at least 0.1
                    // units (squared 0.01) from the agent's destination; a target role that moved
                    // 0.2 units gives 0.04 and triggers RecalculatePath.
                    nextRecalculate -= Time.deltaTime;
                    if (nextRecalculate <= 0f)
                    {
                        Vector3 pos1 = destination;
                        nextRecalculate = DEFAULT_RECALCULATE_DELTATIME;
                        if ((mNavagent.destination - pos1).sqrMagnitude >= 0.01f)
                        {
                            RecalculatePath();
                        }
                    }
                }

                forwardState = eRunState.Navigation;
            }
            else
            {
                // 角色会导向它的目的地，不使用导航
                forwardState = eRunState.Pushing;
            }

            // 角色具体运动走位的地方
            if (dir.sqrMagnitude <= 0.001f)
            {
                // Moving less than about 0.03 units this frame (squared 0.001) reports Stop
                // whatever the navigation state; otherwise the agent's velocity is snapped to its
                // desired velocity.
                forwardState = eRunState.Stop;
            }
            else
            {
                mNavagent.velocity = mNavagent.desiredVelocity;
            }
        }
        mHost.OnRoleMove(dir / Time.deltaTime, forwardState, mHost);
    }
    #endregion

    /// <summary>
    /// 直接停止角色寻路
    /// </summary>
    public void Stop(bool success = false)
    {
        // The event carries the success flag and the abandoned target. It fires before mTarget is
        // cleared, so listeners still receive that target.
        EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, this).Set(NameID.name, success).Set(NameID.widget, mTarget));

        mTarget = null;
        stopDistance = 0f;

        if (mNavagent != null)
        {
            // ResetPath drops hasPath, so the next LateUpdate reports Pushing or Stop instead of
            // Navigation.
            mNavagent.ResetPath();
            velocity = Vector3.zero;
        }

        mTurnLeft = UnityEngine.Random.Range(0, 100) < 50;
    }


    /// <summary>
    ///  Refresh path to destination
    /// </summary>
    private bool RecalculatePath()
    {
        // Sends destination to the NavMeshAgent. If Unity rejects it, the target is cleared and
        // false is returned, and both SetDestination overloads pass that result on.
        if (mTarget == null ||
            mNavagent == null)
        {
            return false;
        }

        if (mNavagent.SetDestination(destination))
        {
            if (mRender != null)
            {
                mRender.enabled = false;
            }

            // For heroes and bosses, a FaceToTarget component is pointed at the target role's
            // transform or, for a point target, at a helper GameObject placed at that point under
            // the level's wavebox holder.
            bool b1 = mHost.type.Equals(eRoleType.TYPE_HERO) || mHost.type.Equals(eRoleType.TYPE_BOSS);
            if (mHost != null && mTarget != null && b1)
            {
                bool b2 = mTarget.GetType().Equals(typeof(Role));
                Transform t;

                if(b2)
                {
                    t = ((Role)mTarget).transform;
                }
                else
                {
                    if (go == null)
                        go = new GameObject();

                    go.transform.localPosition = (Vector3)mTarget;
                    go.transform.parent = Level.scene.GetWaveboxHolder(false);

                    t = go.transform;
                }

                if(mHost.GetComponent<FaceToTarget>() == null)
                {
                    mHost.gameObject.AddComponent<FaceToTarget>().target = t;
                }
                else
                {
                    mHost.GetComponent<FaceToTarget>().target = t; //face to the path target
                }               
            }
                       
                // Aligns the agent's simulated position with the host transform, so the new path
                // starts where the role actually is.
                mNavagent.nextPosition = mHost.cachedTransform.localPosition;
            
                
            return true;
        }
        mTarget = null;    // navagent destination not work
        return false;      //寻路失败
    }
    /// <summary>
    /// Helper transform for point targets, created on first use and reused by later RecalculatePath
    /// calls.
    /// </summary>
    private GameObject go = null;
    /// <summary>
    /// 角色以正常状态向目标角色移动.
    /// </summary>
    /// <returns><c>true</c>, if destination was set successed <c>false</c> otherwise.</returns>
    /// <param name="role">角色.</param>
    public bool SetDestination(Role role)
    {
        return SetDestination(role, 0f);
    }

    public bool SetDestination(Role role, float stoppingDistance)
    {
        if (mNavagent == null || mHost == null)
        {
            return false;
        }

        if (!Role.IsActiveRole(role))
        {
            return false;
        }

        // Targeting the same role again returns true without recalculating or changing
        // stopDistance.
        if (role == target)
        {
            return true;
        }

        // Requests of 0.1 or less are raised to 0.1.
        if (stoppingDistance <= MIN_STOPPINGDISTANCE)
        {
            stoppingDistance = MIN_STOPPINGDISTANCE;
        }

        // Switching targets fires NavigationStop for the previous one, without the success and
        // target fields that Stop adds.
        if (mTarget != null)
        {
            EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, this));
        }
        mTarget = role;      
        
        if (RecalculatePath())
        {
            // Speed is raised to at least the host's moveSpeed, and stopDistance is set only after
            // a path was found.
            mNavagent.speed = Mathf.Max(mHost.moveSpeed, mNavagent.speed);
                
            stopDistance = stoppingDistance;

            // Registers OnRoleDie again with the target role as the extra argument, so that role's
            // death reaches this agent.
            EventManager.RegisterEvent(EventID.RoleDie, new EventManager.Handler(OnRoleDie), role);
            return true;
        }       
        
        return false;
    }

    /// <summary>
    /// 角色以正常状态向目标点移动.
    /// </summary>
    /// <returns><c>true</c>, if destination was set successed <c>false</c> otherwise.</returns>
    /// <param name="targetPosition">目标点.</param>
    public bool SetDestination(Vector3 targetPosition)
    {
        return SetDestination(targetPosition, 0f);
    }

    public bool SetDestination(Vector3 targetPosition, float stoppingDistance)
    {
        if (mHost == null)
        {
            return false;
        }

        // A point within about 0.63 units (squared 0.4) of the current goal counts as already set.
        // With no target the goal is the host's own position, so nearby points return true without
        // moving.
        if ((destination - targetPosition).sqrMagnitude <= 0.4f)
        {
            return true;
        }

        if (mTarget != null)
        {
            EventManager.FireEvent(ClientEvent.Create(EventID.NavigationStop, this).Set(NameID.widget, mTarget));
        }

        if (stoppingDistance < MIN_STOPPINGDISTANCE)
        {
            stoppingDistance = MIN_STOPPINGDISTANCE;
        }

        // The point is stored boxed in mTarget, and destination unboxes it.
        mTarget = targetPosition;
        if (RecalculatePath())
        {
            stopDistance = stoppingDistance;
            return true;
        }

        return false;
    }


    /// <summary>
    /// 角色按设定的速度移动
    /// </summary>
    /// <param name="speed">给速度.</param>
    public void Move(Vector3 speed)
    {
        if (mHost == null ||
          mNavagent == null)
        {
            return;
        }
        // Writes the agent velocity directly; when the role is not user-moving, LateUpdate may
        // overwrite it with desiredVelocity.
        mNavagent.velocity = speed;
    }

    /// <summary>
    /// 更改角色的位置.
    /// </summary>
    /// <param name="newPosition">新. 的 position</param>
    public void Warp(Vector3 newPosition)
    {
        if (mHost == null ||
           mNavagent == null)
        {
            return;
        }

        mNavagent.Warp(newPosition);
    }

    /// <summary>
    /// 显示角色路径,.
    /// </summary>
    ///<param name="material">路径材质</param>
    ///<param name="width">路径宽度</param>
    public void ShowPath(Material material, float width)
    {
        GameObject go = gameObject;
        mRender = go.GetComponent<LineRenderer>();
        // A non-null material creates or reuses a LineRenderer and leaves it hidden until
        // LateUpdate fills in a finished path. A null material clears and detaches the renderer,
        // so no path is drawn.
        if (material != null)
        {
            if (mRender == null)
            {
                mRender = go.AddComponent<LineRenderer>();
            }
            mRender.useWorldSpace = true;
            mRender.material = material;
            mRender.SetVertexCount(0);
            mRender.SetWidth(width, width);
            mRender.enabled = false;
            mRender.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        }
        else
        {
            if (mRender != null)
            {
                mRender.material = null;
                mRender.SetVertexCount(0);
                mRender.enabled = false;
                mRender = null;
            }
        }
    }
}
