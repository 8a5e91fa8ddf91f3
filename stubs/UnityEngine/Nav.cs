// Stand-in for the Unity engine's navigation: NavMeshAgent, NavMeshObstacle, NavMeshPath, OffMeshLink, NavMesh (host program; not rebuilt).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Replaces navigation with straight lines, and SamplePosition and CalculatePath always
    /// succeed. An agent given a destination, path or velocity registers with the shared ticker,
    /// which each frame moves its transform toward the last path corner or by the set velocity.
    /// </summary>
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }
    public enum ObstacleAvoidanceType { NoObstacleAvoidance, LowQualityObstacleAvoidance, MedQualityObstacleAvoidance, GoodQualityObstacleAvoidance, HighQualityObstacleAvoidance }
    public enum NavMeshObstacleShape { Capsule, Box }

    public class NavMeshPath
    {
        internal Vector3[] m_corners = new Vector3[0];
        public Vector3[] corners => (Vector3[])m_corners.Clone();
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public int GetCornersNonAlloc(Vector3[] results) { int n = Math.Min(results.Length, m_corners.Length); Array.Copy(m_corners, results, n); return n; }
        public void ClearCorners() { m_corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
        internal static NavMeshPath Straight(Vector3 from, Vector3 to) => new NavMeshPath { m_corners = new[] { from, to }, status = NavMeshPathStatus.PathComplete };
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    // The whole world counts as walkable: paths are straight lines.
    public static class NavMesh
    {
        public const int AllAreas = -1;
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, mask = areaMask, hit = true };
            return true;
        }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_corners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask) { hit = new NavMeshHit { position = targetPosition }; return false; }
    }

    // Moves its transform straight toward the destination at `speed` each frame; a velocity set
    // moves it for one frame, in place of the path's step (as a velocity set each frame steers the engine's agent).
    public class NavMeshAgent : Behaviour, ITicked
    {
        Vector3 m_dest, m_vel;
        bool m_velSet;
        NavMeshPath m_path = new NavMeshPath();
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public float speed { get; set; } = 3.5f;
        public float acceleration { get; set; } = 8f;
        public float angularSpeed { get; set; } = 120f;
        public float stoppingDistance { get; set; }
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public int avoidancePriority { get; set; } = 50;
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public bool isStopped { get; set; }
        public bool isOnNavMesh => true;
        public bool isOnOffMeshLink => false;
        /// <summary>
        /// Always false, since the path is set at once, while Unity may take several frames to
        /// compute it.
        /// </summary>
        public bool pathPending => false;
        public bool isPathStale => false;
        public bool hasPath { get; private set; }
        public NavMeshPathStatus pathStatus => hasPath ? m_path.status : NavMeshPathStatus.PathComplete;
        public Vector3 nextPosition { get; set; }
        public Vector3 steeringTarget => hasPath ? m_dest : transform.position;
        public Vector3 destination { get => hasPath ? m_dest : transform.position; set => SetDestination(value); }
        public float remainingDistance => hasPath ? Vector3.Distance(transform.position, m_dest) : 0f;
        public Vector3 velocity { get => m_vel; set { m_vel = value; m_velSet = true; Ticker.Add(this); } }
        public Vector3 desiredVelocity
        {
            get
            {
                if (!hasPath || isStopped) return Vector3.zero;
                var d = m_dest - transform.position;
                return d.sqrMagnitude > 1e-8f ? d.normalized * speed : Vector3.zero;
            }
        }
        public NavMeshPath path
        {
            get => m_path;
            set { m_path = value ?? new NavMeshPath(); hasPath = m_path.m_corners.Length > 0; if (hasPath) { m_dest = m_path.m_corners[m_path.m_corners.Length - 1]; Ticker.Add(this); } }
        }
        public bool SetDestination(Vector3 target) => SetPath(NavMeshPath.Straight(transform.position, target));
        public bool SetPath(NavMeshPath p) { path = p; return hasPath; }
        public bool CalculatePath(Vector3 target, NavMeshPath p) => NavMesh.CalculatePath(transform.position, target, areaMask, p);
        public void ResetPath() { hasPath = false; m_path = new NavMeshPath(); }
        public void Stop() => isStopped = true;
        public void Stop(bool stopUpdates) => isStopped = true;
        public void Resume() => isStopped = false;
        public bool Warp(Vector3 newPosition) { transform.position = nextPosition = newPosition; return true; }
        public void Move(Vector3 offset) => transform.position += offset;
        public void CompleteOffMeshLink() { }
        public bool SamplePathPosition(int areaMask, float maxDistance, out NavMeshHit hit) { hit = new NavMeshHit { position = transform.position }; return false; }

        void ITicked.Tick(float dt)
        {
            if (isStopped || dt <= 0) return;
            var p = transform.position;
            if (hasPath && !m_velSet)
            {
                // Moves at full speed each frame, so acceleration, angularSpeed, stoppingDistance
                // and autoBraking play no part here, unlike in the engine's agent, and the
                // transform is never turned.
                var n = Vector3.MoveTowards(p, m_dest, speed * dt);
                m_vel = (n - p) / dt;
                if (updatePosition) transform.position = n;
            }
            else if (m_vel != Vector3.zero)
            {
                if (updatePosition) transform.position = p + m_vel * dt;
                m_vel = Vector3.zero;
            }
            m_velSet = false;
            nextPosition = transform.position;
        }
    }

    public class NavMeshObstacle : Behaviour
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public bool carving { get; set; }
        public Vector3 velocity { get; set; }
        public NavMeshObstacleShape shape { get; set; }
    }

    public class OffMeshLink : Behaviour
    {
        public bool activated { get; set; } = true;
        public bool occupied => false;
        public bool biDirectional { get; set; } = true;
        public float costOverride { get; set; } = -1f;
        public bool autoUpdatePositions { get; set; }
        public Transform startTransform { get; set; }
        public Transform endTransform { get; set; }
        public int area { get; set; }
        public void UpdatePositions() { }
    }
}
