/*
 * Wraps Resources.Load with error logging and optional cloning of the loaded asset.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class ResourcesLoader
{
    /// <summary>
    /// Loads an asset from the Resources folder.
    /// </summary>
    public static Object Load(string path, bool Clone = false)
    {
        var asset = Resources.Load(path);
        if (asset == null)
        {
            GTDebug.LogError("can't load res:" + path);
            return null;
        }
        // Without Clone the shared loaded asset is returned; with it, a separate copy is
        // instantiated.
        return Clone ? Object.Instantiate(asset) : asset;
    }

    public static T Load<T>(string path, bool Clone = false) where T : Object
    {
        // The as cast yields null when the asset is not a T, as well as when loading failed.
        return Load(path, Clone) as T;
    }
}
