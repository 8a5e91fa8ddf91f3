/*
 * Attaches extra model parts, such as a weapon, to a character body. getFashionBody looks up asset
 * paths from a type id and starts an asynchronous load. onPartLoadEnd receives the loaded assets
 * and instantiates the body when none was passed in. It then places a copy of each other asset
 * under a child named by mPartsSig and hands the body to the caller's callback. clearFashion
 * undoes this by destroying that child along with every part beneath it.
 */
using UnityEngine;
using System.Collections.Generic;

class CharacterFashion
{
    /// <summary>
    /// Name of the container child that holds appended parts; clearFashion and onPartLoadEnd both
    /// locate it with Find under this name.
    /// </summary>
    public static readonly string mPartsSig = "_PARTS_";
    public static readonly string mUnCombinSig = "_UN_COMBIN_";
    /// <summary>
    /// for reflesh animation bones
    /// </summary>
    private static Dictionary<string, Transform> mBonesDict = new Dictionary<string, Transform>();

    //-------------------------------------------------------------------------
    public static void clearFashion(GameObject bodyObj)
    {
        // Removes the parts container and every part appended under it. A null body, or a body
        // without the container, is left as it is, and the next load creates a fresh container.
        if (bodyObj == null)
        {
            return;
        }

        Transform bodyTransform = bodyObj.transform;
        Transform parts = bodyTransform.Find(mPartsSig);
        if (parts != null)
        {
            parts.parent = null;
            Object.DestroyImmediate(parts.gameObject);
        }
    }

    //-------------------------------------------------------------------------
    public static void getFashionBody(int typeid, GameObject bodyObj, GameObjectCallback callBack)
    {
        // Builds the load list so that slot 0 is always the body model and later slots are parts.
        // With a body given and a weapon configured, the list is [null, "Anim/"+weapon]. With no
        // body, the model path is looked up and put first, giving ["Anim/"+model, "Anim/"+weapon]
        // or just ["Anim/"+model]. The body and callback reach onPartLoadEnd through the task's
        // param array.
        List<string> bodyPath = null;
        string weaponPath = null;
        TypeFashionShow fashionShow = TypeFashionShowMgr.It.GetItem(typeid);
        if (fashionShow == null)
        {
            Debug.LogError("not found TypeFashionShow typeid " + typeid);
        }
        else
        {
            weaponPath = fashionShow.weapon;
            if (!string.IsNullOrEmpty(weaponPath))
            {
                if (bodyPath == null)
                {
                    bodyPath = new List<string>();
                }
                bodyPath.Add("Anim/" + weaponPath);
            }
        }

        if (bodyObj == null)
        {
            // The model path comes from the role show's module id, and weaponPath is reused here
            // to hold it; a missing role show leaves the module id at 0.
            int moduleid = 0;
            TypeRoleShow roleShow = TypeRoleShowMgr.It.GetItem(typeid);
            if (roleShow != null)
            {
                moduleid = roleShow.module_id;
            }

            weaponPath = null;
            TypeModel typeModel = TypeModelMgr.It.GetItem(moduleid);
            if (typeModel != null)
            {
                weaponPath = typeModel.model_path;
            }

            // Without a model path nothing is loaded, and the callback gets the null body.
            if (string.IsNullOrEmpty(weaponPath))
            {
                GTDebug.LogError("CharacterFashion.getFashionBody failed! error typeid");

                if (callBack != null)
                    callBack(bodyObj);
                return;
            }

            if (bodyPath == null)
            {
                bodyPath = new List<string>();
                bodyPath.Add("Anim/" + weaponPath);
            }
            else
            {
                bodyPath.Insert(0, "Anim/" + weaponPath);
            }
        }
        else
        {
            // An existing body with no weapon needs no load, so the callback gets it back
            // unchanged.
            if (bodyPath == null)
            {
                if (callBack != null)
                    callBack(bodyObj);
                return;
            }

            // The null placeholder keeps parts starting at slot 1, which is where onPartLoadEnd
            // begins appending.
            bodyPath.Insert(0, null);
        }

        GTResourceManager.LoadAsync(bodyPath.ToArray(),
            new GTResourceManager.LoadCompleteCallback(onPartLoadEnd), new object[] { bodyObj, callBack }, false);

    }

    //-------------------------------------------------------------------------
    private static void FillBonesDict(Transform trans, Dictionary<string, Transform> dict)
    {
        // Records trans and all its descendants into mBonesDict, keyed by transform name and
        // walked depth first. A later transform with the same name replaces an earlier one.
        if (trans == null || dict == null)
        {
            return;
        }

        mBonesDict[trans.name] = trans;

        var i = trans.GetEnumerator();

        while (i.MoveNext())
        {
            Transform child = i.Current as Transform;

            if (child != null)
            {
                FillBonesDict(child, dict);
            }
        }
    }

    //-------------------------------------------------------------------------
    static void onPartLoadEnd(GTResourceManager.LoadTask task)
    {
        // The param order matches getFashionBody: slot 0 holds the body or null, and slot 1 holds
        // the callback.
        object[] states = task.param as object[];
        GameObject bodyObj = states[0] as GameObject;
        GameObjectCallback callBack = states[1] as GameObjectCallback; 

        // load parts does not finished
        if (task.objs == null || task.objs.Length <= 0)
        {
            if (callBack != null)
                callBack(bodyObj);
            return;
        }

        // When no body was passed in, slot 0 holds the body prefab. Its copy goes on the Role
        // layer, and the container and parts later take that layer from the body.
        if (bodyObj == null)
        {
            bodyObj = task.objs[0] as GameObject;
            if (bodyObj != null)
            {
                bodyObj = Object.Instantiate(bodyObj) as GameObject;
                bodyObj.layer = (int)Layer.Role;
            }
        }

        if (bodyObj == null)
        {
            // With no body to attach to, the loaded references are dropped and the callback gets
            // null.
            for (int i = 0; i < task.objs.Length; ++i)
            {
                task.objs[i] = null;
            }
            if (callBack != null)
                callBack(null);
            return;
        }

        Transform bodyTransform = bodyObj.transform;

        Transform parts = bodyTransform.Find(mPartsSig);
        if (parts == null)
        {
            // The container sits at the body's origin with identity rotation and unit scale, so
            // parts placed at its local zero line up with the body.
            parts = new GameObject(mPartsSig).transform;
            parts.gameObject.layer = bodyObj.layer;
            parts.parent = bodyTransform;
            parts.localPosition = Vector3.zero;
            parts.localRotation = Quaternion.identity;
            parts.localScale = Vector3.one;
        }

        // Starts at 1 because slot 0 is the body or the null placeholder; null slots are skipped.
        for (int i = 1; i < task.objs.Length; ++i)
        {
            object obj = task.objs[i];
            if (obj == null)
                continue;
            appendPart(parts, obj as GameObject);
        }

        if (callBack != null)
            callBack(bodyObj);
    }

    /// <summary>
    /// combin parts
    /// </summary>
    protected static bool appendPart(Transform parts, GameObject part)
    {
        if (parts == null || part == null)
        {
            return false;
        }

        // Works on a new copy so the loaded asset is not modified. SetLayer applies the
        // container's layer to the copy and its children, and zeroed local values align the copy
        // with the container. Returns false only when an argument is null.
        part = Object.Instantiate(part) as GameObject;
        NGUITools.SetLayer(part, parts.gameObject.layer);
        Transform tempPart = part.transform;
        tempPart.parent = parts;
        tempPart.localPosition = Vector3.zero;
        tempPart.localRotation = Quaternion.identity;
        tempPart.localScale = Vector3.one;
        return true;
    }

}
