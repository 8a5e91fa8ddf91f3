/*
 * Two shape tests classify a world point against a volume and report which side it falls outside
 * of: BoxSelector uses a box rotated about Y and also tests whether a segment crosses it, and
 * FanSelector uses a vertical ring sector. Each is configured through its setters and then
 * queried, and each class has a shared static Default instance.
 */
using UnityEngine;

public class BoxSelector : ScopeSelector
{
    private Vector3 mSize = Vector3.zero;
    private Vector3 mCenter = Vector3.zero;
    private float mRotation = 0;
    /// <summary>
    /// Set by SetCenter and SetRotation; refresh rebuilds the matrix lazily on the next Test. Size
    /// is not part of the matrix.
    /// </summary>
    private bool mDirty = false;
    private Matrix4x4 matrix = Matrix4x4.identity;

    public BoxSelector()
    {
    
    }

    static float[] offsets = {
        -0.5f, 0.5f,
        0.5f, 0.5f,
        0.5f, -0.5f,
        -0.5f, -0.5f
    };

    static private BoxSelector mDefault = null;
    private void refresh()
    {
        if (!mDirty)
            return;

        mDirty = false;

        Matrix4x4 mat = WidgetProxy.BuildMatrix(mCenter, Quaternion.Euler(0, mRotation, 0), Vector3.one);
        // The inverse matrix maps world points into the box's local frame.
        matrix = Matrix4x4.Inverse(mat);
    }

    public void SetCenter(Vector3 center)
    {
        if (mCenter == center)
            return;
        mDirty = true;
        mCenter = center;
    }

    public void SetRotation(float r)
    {
        // Normalizes any angle into [0, 360), e.g. -90 becomes 270, so equal headings compare
        // equal.
        r = (r % 360 + 360) % 360;
        if (mRotation == r)
            return;
        mDirty = true;
        mRotation = r;
    }

    public void SetSize(Vector3 size)
    {
        mSize = size;
    }

    public TestResult Test(Vector3 point)
    {
        refresh();
        point = matrix.MultiplyPoint3x4(point);
        // Doubling x and z makes mSize.x and mSize.z full widths. y is not doubled, so mSize.y
        // acts as a half-height. The checks run in order, so a point outside on several axes
        // reports the first failing one.
        point.x *= 2;
        point.z *= 2;

        if (point.x < -mSize.x)
            return TestResult.Left;
        if (point.x > mSize.x)
            return TestResult.Right;
        if (point.y > mSize.y)
            return TestResult.Up;
        if (point.y < -mSize.y)
            return TestResult.Down;
        if (point.z < -mSize.z)
            return TestResult.Front;
        if (point.z > mSize.z)
            return TestResult.Back;
        return TestResult.In;

    }

    public bool Intersection(Vector3 from, Vector3 to)
    {
        if (from == to)
            return Test(from) == TestResult.In;

        // Both endpoints must lie within the vertical band around the center, otherwise there is
        // no intersection.
        float[] ys = {from.y - mCenter.y, to.y - mCenter.y};
        for (int i = 0; i < ys.Length; ++i)
        {
            if (ys[i] < -mSize.y || ys[i] > mSize.y)
                return false;
        }

        // Projects onto the XZ plane: the x component is kept and z becomes the second coordinate.
        Vector2 from2 = from;
        from2.y = from.z;

        Vector2 to2 = to;
        to2.y = to.z;

        for (int i = 0; i < 4; ++i)
        {
            Vector2 v1 = mCenter;
            v1.y = mCenter.z;

            Vector2 v2 = v1;

            int index = i * 2;
            v1.x += offsets[index] * mSize.x;
            v1.y += offsets[index + 1] * mSize.z;

            // Index 6 (the fourth corner) wraps to 0, which closes the rectangle.
            index = index < 6 ? (index + 2) : 0;
            v2.x += offsets[index] * mSize.x;
            v2.y += offsets[index + 1] * mSize.z;

            float A = to2.x - from2.x;
            float B = to2.y - from2.y;
            float C = v2.x - v1.x;
            float D = v2.y - v1.y;

            // Solves from + r*(A,B) = v1 + s*(C,D). A zero determinant means the segment is
            // parallel to the edge, and that edge is skipped.
            float ZZ = A * D - B * C;
            if (ZZ == 0)
                continue;

            float dx = v1.x - from2.x;
            float dy = v1.y - from2.y;

            // r is the fraction along from→to, and s the fraction along the edge; the lines cross
            // within both segments only when both lie in [0, 1].
            float r = (dx * D - dy * C) / ZZ;
            if (r < 0 || r > 1)
                continue;

            float s = (dx * B - dy * A) / ZZ;
            if (s < 0 || s > 1)
                continue;

            return true;
        }
        return false;
    }

    static public BoxSelector Default
    {
        get {
            if (mDefault == null)
                mDefault = new BoxSelector();
            return mDefault;
        }
    }
}

public class FanSelector : ScopeSelector
{
    private Vector3 mSize = Vector3.zero;
    private Vector3 mCenter = Vector3.zero;
    /// <summary>
    /// angle1 is the facing in degrees and angle2 the half-width of the sector. The default of 180
    /// disables the sector check, while SetAngle always yields a value below 180, so the check then
    /// always runs.
    /// </summary>
    private float angle1 = 0;
    private float angle2 = 180;

    public FanSelector()
    {
    
    }

    static private FanSelector mDefault = null;

    /// <summary>
    /// After a Test that passes the vertical check, holds the signed offset in degrees from the
    /// facing, or 0 if the sector was not tested.
    /// </summary>
    public float angle { get; protected set; }

    public void SetCenter(Vector3 center)
    {
        mCenter = center;
    }

    public void SetRotation(float rotation)
    {
        angle1 = (rotation % 360 + 360) % 360;
    }

    public void SetAngle(float angle)
    {
        angle2 = ((angle % 360 + 360) % 360) * 0.5f;
    }

    public void SetSize(Vector3 size)
    {
        mSize = size;
    }

    public TestResult Test(Vector3 point)
    {
        float f2 = point.y - mCenter.y;
        if (f2 > mSize.y)
            return TestResult.Up;
        if (f2 < -mSize.y)
            return TestResult.Down;

        angle = 0;
        point.y = mCenter.y;
        Vector3 v1 = point - mCenter;
        float f1 = v1.sqrMagnitude;
        // mSize.x is the inner radius and mSize.z the outer radius; a point outside the ring
        // reports Back.
        if (f1 < mSize.x * mSize.x || f1 > mSize.z * mSize.z)
            return TestResult.Back;

        // Reachable only when the inner radius is 0 and the point is at the center.
        if (f1 <= 0)
            return TestResult.In;

        if (angle2 < 180)
        {
            // Turns Vector3.Angle's range of [0, 180] into a full turn measured clockwise from +Z,
            // then wraps the offset from the facing into [-180, 180]. For example, with a facing
            // of 90 and a point on +Z the offset is -90; with a half-width of 30 that gives Left.
            angle = Vector3.Angle(Vector3.forward, v1);
            if (v1.x < 0)
                angle = 360 - angle;
         
            angle -= angle1;
            if (angle < -180)
                angle += 360;
            else if (angle > 180)
                angle -= 360;

            if (angle < -angle2)
                return TestResult.Left;
            if (angle > angle2)
                return TestResult.Right;
        }

        return TestResult.In;
    }

    static public FanSelector Default
    {
        get {
            if (mDefault == null)
                mDefault = new FanSelector();
            return mDefault;
        }
    }
}
