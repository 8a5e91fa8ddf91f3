/*
 * Applies a series of transform changes to a host, by default the _OWNER_ entry of data, when
 * entered. Each recognised attribute becomes one pair of name and parsed value in parlist. OnEnter
 * walks the pairs in attribute order, resolving each value through data.FindObject, so later pairs
 * act on the result of earlier ones.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace RALNONO {
public class SetPRSF : AC {
    protected object host;
    /// <summary>
    /// Pairs keep attribute order, and clones share this list.
    /// </summary>
    protected LinkedList<object[]> parlist = new LinkedList<object[]>();
    private static Dictionary<string, int> rc;
    public override void OnEnter() {
        base.OnEnter();
        Transform trans = null;
        ConvertToTransform(
            data.FindObject(host != null ? host : "_OWNER_"),
            ref trans);
        if (trans == null) {
            Warning("SetPRSF.start : host is null");
            return;
        }
        Vector3 v = Vector3.zero;
        LinkedListNode<object[]> iter = parlist.First;
        while (iter != null) {
            object[] o = iter.Value;
            iter = iter.Next;
            switch (o[0] as string) {
                case "position":
                    // A source object gives its world position, which is written here as the local
                    // position; a Vector3 is used as it is.
                    if (ConvertToVector3(data.FindObject(o[1]), ref v, ConvertToVector3Type.Position)) {
                        trans.localPosition = v;
                    } else {
                        Vector3 vv = Vector3.zero;
                        if (ConvertToVector3(data.FindObject(o[1]), ref vv)) {
                            trans.localPosition = vv;
                        }
                    }
                    break;
                case "rotation":
                    // A world rotation read from an object likewise becomes local Euler angles.
                    if (ConvertToVector3(data.FindObject(o[1]), ref v, ConvertToVector3Type.Rotation)) {
                        trans.localEulerAngles = v;
                    }
                    break;
                case "scale":
                    if (ConvertToVector3(data.FindObject(o[1]), ref v, ConvertToVector3Type.Scale)) {
                        trans.localScale = v;
                    }
                    break;
                case "forward":
                    if (ConvertToVector3(data.FindObject(o[1]), ref v, ConvertToVector3Type.Forward)) {
                        trans.forward = v;
                    }
                    break;
                case "faceto":
                    object obj = data.FindObject(o[1]);
                    // Turns the host horizontally toward the target. For example, a host at local
                    // (0,0,0) and a target at (3,5,4) give (3,0,4), normalized to (0.6,0,0.8). A
                    // target straight above or below leaves the facing unchanged.
                    if (obj != null && ConvertToVector3(obj, ref v, ConvertToVector3Type.Position))
                    {
                        v -= trans.localPosition;
                        v.y = 0;

                        if (v != Vector3.zero) {
                            v.Normalize();
                            trans.forward = v;
                        }
                    }
                    break;
                case "offset":
                    object res = data.FindObject(o[1]);
                    if (res is Vector3)
                    {
                        // Only a raw Vector3 counts: it is rotated by the host's rotation into a
                        // world direction and added to the local position, so (0,0,1) shifts the
                        // host one unit along its own forward.
                        trans.localPosition += trans.TransformDirection((Vector3)res);
                    }
                    break;
                case "setGuideActive":
                        // The host's GameObject is deactivated whatever the attribute's value is.
                        trans.gameObject.SetActive(false);
                    break;
                default:
                    break;
            }
        }
    }
    public override AC Clone() {
        return new SetPRSF() {
            host = this.host,
            parlist = this.parlist
        };
    }
    protected override bool AttributeParser(string k, string v) {
        if (k.Equals("host", StringComparison.OrdinalIgnoreCase)) {
            host = Parse(v);
        } else if (k.Equals("position", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("rotation", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("scale", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("forward", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("faceto", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("offset", StringComparison.OrdinalIgnoreCase)
                    || k.Equals("setGuideActive", StringComparison.OrdinalIgnoreCase)) {
            object[] vs = { k, Parse(v) };
            parlist.AddLast(vs);
        } else {
            return base.AttributeParser(k, v);
        }
        return true;
    }
}
}
