using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Object = UnityEngine.Object;

namespace VeldaVel.Res
{
    /// <summary>
    /// The loaded asset bundles, by full file path, each with the lock count that the proxies of
    /// its assets hold.
    /// </summary>
    public class ResourcesMgr : Struct.Singleton<ResourcesMgr>
    {
        private class Entry
        {
            public AssetBundle bundle;
            public int locks;
        }

        private readonly Dictionary<string, Entry> _bundles = new Dictionary<string, Entry>();
        private readonly Dictionary<Object, string> _bundleOf = new Dictionary<Object, string>();

        /// <summary>
        /// Loads the bundle once; a missing file is reported by the engine and gives null.
        /// </summary>
        public AssetBundle LoadBundle(string path)
        {
            Entry entry;
            if (!_bundles.TryGetValue(path, out entry))
            {
                AssetBundle bundle = AssetBundle.CreateFromFile(path);
                if (bundle == null)
                {
                    return null;
                }
                _bundles.Add(path, entry = new Entry { bundle = bundle });
            }
            return entry.bundle;
        }

        /// <summary>
        /// The asset of that name and type (any type when null) in an already loaded bundle.
        /// </summary>
        public Object FindBundleRes(string path, string name, Type type)
        {
            Entry entry;
            if (!_bundles.TryGetValue(path, out entry) || entry.bundle == null)
            {
                return null;
            }
            Object res = entry.bundle.LoadAsset(name, type ?? typeof(Object));
            if (res != null)
            {
                _bundleOf[res] = path;
            }
            return res;
        }

        public void Lock(Object res, int count)
        {
            string path;
            Entry entry;
            if (res != null && _bundleOf.TryGetValue(res, out path) && _bundles.TryGetValue(path, out entry))
            {
                entry.locks += count;
            }
        }

        /// <summary>
        /// Unloads the unlocked bundles, or every bundle when force is set. Assets already taken
        /// from them stay alive.
        /// </summary>
        public void ReleaseAll(bool force)
        {
            foreach (string path in new List<string>(_bundles.Keys))
            {
                Entry entry = _bundles[path];
                if (force || entry.locks <= 0)
                {
                    entry.bundle.Unload(false);
                    _bundles.Remove(path);
                }
            }
        }
    }

    public class ResNotify
    {
        public Action<Object> onLoaded;

        public void Notify(Object res)
        {
            if (onLoaded != null)
            {
                onLoaded(res);
            }
        }
    }

    /// <summary>
    /// A group of resources; ResCategoryMgr.It.scene holds the scenes.
    /// </summary>
    public class ResCategory
    {
        /// <summary>
        /// path is the bundle file (ResUtil.MakePath), name the asset in it.
        /// </summary>
        public Object LoadStreamingRes(string path, string name, ResNotify notify, Type type, eResLifeType life)
        {
            ResourcesMgr.It.LoadBundle(path);
            Object res = ResourcesMgr.It.FindBundleRes(path, name, type);
            if (notify != null)
            {
                notify.Notify(res);
            }
            return res;
        }

        /// <summary>
        /// Loads the scene bundle, then the scene of that name.
        /// </summary>
        public void LoadStreamingScene(string path, string name, ResNotify notify, eResLifeType life)
        {
            ResourcesMgr.It.LoadBundle(path);
            Application.LoadLevel(name);
            if (notify != null)
            {
                notify.Notify(null);
            }
        }
    }

    public class ResCategoryMgr : Struct.Singleton<ResCategoryMgr>
    {
        public readonly ResCategory scene = new ResCategory();
    }

    public class ResUtil
    {
        /// <summary>
        /// "ui/main.prefab" gives "main".
        /// </summary>
        public static string GetNameFromPath(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// "ui/main.prefab" gives "&lt;target&gt;ui/main.assetbundle", the file the updater
        /// downloads, or the StreamingAssets copy while ABWhere lists "ui/main".
        /// </summary>
        public static string MakePath(string path)
        {
            string name = Path.ChangeExtension(path, null);
            string root = Struct.Singleton<ABWhere>.It.IsABInStreaming(name)
                ? Application.streamingAssetsPath + "/"
                : UpdateCfg.It.GetTargetPath();
            return root + name + ".assetbundle";
        }
    }

    /// <summary>
    /// Names (without ".assetbundle") of the bundles still read from StreamingAssets, kept one per
    /// line in &lt;target&gt;abwhere.txt.
    /// </summary>
    public class ABWhere
    {
        private readonly string _path = UpdateCfg.It.GetTargetPath() + "abwhere.txt";
        private readonly HashSet<string> _inStreaming = new HashSet<string>();

        public ABWhere()
        {
            if (File.Exists(_path))
            {
                _inStreaming.UnionWith(File.ReadAllLines(_path));
            }
        }

        public bool IsABInStreaming(string name)
        {
            return _inStreaming.Contains(name);
        }

        public void RemoveFile(string name)
        {
            _inStreaming.Remove(name);
        }

        public void SaveToFile()
        {
            File.WriteAllLines(_path, _inStreaming);
        }
    }
}
