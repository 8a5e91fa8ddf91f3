/*
 * Holds an ordered list of points for a role and steers its RoleMeshAgent through them, one target
 * at a time. Update dispatches on _type: Once walks forward until the index passes the last point,
 * Repeat restarts at index 0 when Once reports done, and any other type reports done at once. Only
 * the NavigationStop event advances the index, and ReCalcWayStatus resets it from a position, as
 * Portal does after a teleport.
 */
using System;
using UnityEngine;
using LuaInterface;

public class WayPoints
{
    private static string[] _typeNames = new string[] { StrUtil.GetStr("Single time"), StrUtil.GetStr("Repeat"), StrUtil.GetStr("Random movement") };
    /// <summary>
    /// Finds the nearest corner, with ties going to the later one. It steps back one when that
    /// corner is the last, or when the corner before it is closer than the one after, so the result
    /// starts the nearest segment. Example: corners (0,0,0), (10,0,0), (20,0,0) and position
    /// (8,0,0) give nearest 1, then 64 &lt; 144 gives 0. Fewer than two corners yield 0 and cross =
    /// position.
    /// </summary>
    private static void CalcNearNode(Vector3[] corners, Vector3 position, out Vector3 cross, out int corner)
    {
        corner = 0;
        cross = position;
        if (corners == null || corners.Length <= 1)
            return;
        int index = 0;
        float distance = float.MaxValue;
        for(int i=0;i<corners.Length;i++)
        {
            float len = (corners[i] - position).sqrMagnitude;
            if (len <= distance)
            {
                index = i;
                distance = len;
            }
        }
        if (index > 0)
        {
            if (index < corners.Length - 1)
            {
                float dis1 = (corners[index - 1] - position).sqrMagnitude;
                float dis2 = (corners[index + 1] - position).sqrMagnitude;
                if (dis1 < dis2)
                {
                    index--;
                }
            }
            else
            {
                index--;
            }
        }
        cross = corners[index];
        corner = index;
    }
    private static string[] typeNames
    {
        get { return _typeNames; }
    }
    public void ReCalcWayStatus(Vector3 position)
    {
        Vector3 Cross;
        CalcNearNode(_waypoints.ToArray(), position, out Cross, out _posindex);
    }
    /// <summary>
    /// The index moves on only when the event's name flag is true.
    /// </summary>
    private void OnNavigationStop(ClientEvent e)
    {
        if (e.GetBoolean(NameID.name))
            _posindex++;
    }
    public void AddPoint(Vector3 point)
    {
        // Random-type lists accept no points.
        if (_type == WayPointType.Random)
        {
            return;
        }
        _waypoints.Add(point);
    }
    public void Remove(int index)
    {
        if (index < 0 || index >= _waypoints.size)
        {
            return;
        }
        _waypoints.RemoveAt(index);
    }
    public void SetPoint(int index, Vector3 point)
    {
        if (_waypoints == null)
        {
            return ;
        }
        if (index < 0 || index >= _waypoints.size)
        {
            return;
        }
        _waypoints[index] = point;
    }
    private static RaycastHit hit;
    /// <summary>
    /// Negatives become 0 and the pair is ordered, so (5, -2) stores 0 and 5; the third slot is
    /// untouched.
    /// </summary>
    public void SetStayTime(float min, float max)
    {
        min = Mathf.Max(min, 0);
        max = Mathf.Max(max, 0);
        _staytime[0] = Mathf.Min(min, max);
        _staytime[1] = Mathf.Max(min, max);
    }
    private int _posindex = 0;
    internal Role _role;
    public BetterList<Vector3> _waypoints = new BetterList<Vector3>();
    public float[] _staytime = new float[3];
    public WayPointType _type;
    /// <summary>
    /// Returns true when nothing is left to walk. Otherwise, once the agent has arrived, it is sent
    /// to the current point unless its destination already lies within about 0.32 units of it, with
    /// NavigationStop registered so that arrival advances the index.
    /// </summary>
    private bool UpdateOnce(Vector3 center, Vector3 curpos,RoleMeshAgent agent)
    {
        if(agent == null)
        {
            return true;
        }
        if (_waypoints == null || _waypoints.size <= 0)
        {
            return true;
        }
        if (_posindex >= _waypoints.size)
        {
            return true;
        }
        if(agent.ReachedDestination())
        {
            Vector3 target = _waypoints[_posindex];
            if((agent.destination - target).sqrMagnitude > 0.1f)
            {
                EventManager.RegisterEvent(EventID.NavigationStop, OnNavigationStop, agent);
                agent.SetDestination(target);
            }
        }
        return false;
    }
    /// <summary>
    /// Only an empty list reports done; when Once finishes, the index wraps to 0 and the walk
    /// restarts.
    /// </summary>
    private bool UpdateRepeat(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        if (_waypoints == null || _waypoints.size <= 0)
        {
            return true;
        }
        if (UpdateOnce(center, curpos, agent))
        {
            _posindex = 0;
        }
        return false;
    }
    private bool UpdateRandom(Vector3 center, Vector3 curpos, RoleMeshAgent agent)
    {
        return true;
    }
    public bool Update(Vector3 center, Vector3 curpos,RoleMeshAgent agent)
    {
        switch (_type)
        {
            case WayPointType.Once:
                return UpdateOnce(center, curpos,agent);
            case WayPointType.Repeat:
                return UpdateRepeat(center, curpos,agent);
            default:
                return UpdateRandom(center, curpos,agent);
        }
    }
}
