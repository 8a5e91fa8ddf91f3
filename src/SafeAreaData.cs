/*
 * Reads one area element of the level map into plain fields and later places a SafeArea from them.
 * Load must run first, and CreateSafeArea then copies each field onto the new area under the
 * level's area holder.
 */
using System.Xml;
using UnityEngine;
using RALNONO;

/// <summary>
/// An area of the level map, &lt;Area Position Rotation Radius Width Force Sign/&gt;: a SafeArea
/// is made from it under the level's area holder.
/// </summary>
public class SafeAreaData
{
    public Vector3 position;
    public Vector3 rotation;
    public float radius = 8f;
    public float width;
    public eGameForce force = eGameForce.ALL_FORCE;
    public string sign;

    public static SafeAreaData Load(XmlElement node)
    {
        // A null node yields null rather than an object of defaults.
        if (node == null) return null;
        SafeAreaData d = new SafeAreaData();
        object v = null;
        if (AC.GetAttribute(node, "Position", ref v)) AC.ConvertToVector3(v, ref d.position);
        if (AC.GetAttribute(node, "Rotation", ref v)) AC.ConvertToVector3(v, ref d.rotation);
        if (AC.GetAttribute(node, "Radius", ref v)) AC.ConvertToNumber(v, ref d.radius);
        if (AC.GetAttribute(node, "Width", ref v)) AC.ConvertToNumber(v, ref d.width);
        // Force and Sign are read only when present; otherwise force stays ALL_FORCE and sign
        // stays null.
        if (node.HasAttribute("Force")) d.force = (eGameForce)(int)AC.ConvertToEnum(typeof(eGameForce), node.GetAttribute("Force"));
        if (node.HasAttribute("Sign")) d.sign = node.GetAttribute("Sign");
        return d;
    }

    public void CreateSafeArea(Level level)
    {
        SafeArea area = SafeArea.Create(level.GetAreaHolder());
        // When no area is created, nothing is set and the call just returns.
        if (area == null) return;
        area.radius = radius;
        area.width = width;
        area.force = force;
        area.sign = sign;
        // The position is local, so it is relative to the area holder.
        area.cachedTransform.localPosition = position;
        area.cachedTransform.localEulerAngles = rotation;
    }
}
