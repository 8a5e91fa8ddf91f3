/*
 * Loads one asset or scene from asset bundles on demand. DependFile maps each asset path to the
 * bundles it needs. SAssetBundleLoadReq loads those bundles and then the asset through
 * ResourcesMgr and ResCategory on its first Update. The proxies turn Lock and Unlock into lock
 * counts on the bundle that holds the asset. LoadRes, and SetScene for a scene, must come before
 * Update, because Update does the load once and later calls return at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Object = UnityEngine.Object;

namespace VeldaVel.Res
{
    /// <summary>
    /// An asset of the depend file with the bundles it needs loaded first.
    /// </summary>
    public class DFAssetEx
    {
        public string path;
        public string[] depends;
    }

    /// <summary>
    /// Lines "asset,bundle1,bundle2,...": the asset path, then the bundles it depends on.
    /// </summary>
    public class DependFile
    {
        private readonly Dictionary<string, DFAssetEx> _assets = new Dictionary<string, DFAssetEx>();

        public void LoadFromFile(string fn)
        {
            // Clearing first makes a second load replace the previous table rather than merge into
            // it.
            _assets.Clear();
            foreach (string line in File.ReadAllLines(fn))
            {
                string[] cols = line.Split(',');
                // A blank line gives one empty column and is skipped. A repeated asset path keeps
                // its last line.
                if (cols[0].Length > 0)
                {
                    // "a.prefab,x,y" gives depends ["x","y"]. An asset with no dependencies gets
                    // an empty array.
                    _assets[cols[0]] = new DFAssetEx { path = cols[0], depends = cols.Skip(1).ToArray() };
                }
            }
        }

        public DFAssetEx FindAsset(string path)
        {
            DFAssetEx asset;
            return _assets.TryGetValue(path, out asset) ? asset : null;
        }
    }

    /// <summary>
    /// Loads an asset (or a scene) after its dependencies, on the first Update.
    /// </summary>
    public class SAssetBundleLoadReq
    {
        private ResCategory _category;
        private string _path;
        private ResNotify _notify;
        private Type _type;
        private bool _scene;
        private bool _over;
        private int _locks;
        public Object res;

        public void SetScene()
        {
            _scene = true;
        }

        public void LoadRes(ResCategory category, string path, ResNotify notify, Type type)
        {
            _category = category;
            _path = path;
            _notify = notify;
            _type = type;
        }

        public void Update()
        {
            if (_over)
            {
                return;
            }
            // An asset missing from the depend table is loaded without loading any other bundle
            // first.
            DFAssetEx asset = SAssetBundleMgr.It.df.FindAsset(_path);
            if (asset != null)
            {
                foreach (string depend in asset.depends)
                {
                    // The dependency bundles are loaded before the asset's own bundle. LoadBundle
                    // returns an already loaded bundle without reading it again.
                    ResourcesMgr.It.LoadBundle(ResUtil.MakePath(depend));
                }
            }
            string name = ResUtil.GetNameFromPath(_path);
            string path = ResUtil.MakePath(_path);
            if (_scene)
            {
                _category.LoadStreamingScene(path, name, _notify, eResLifeType.lifetype_delay);
            }
            else
            {
                res = _category.LoadStreamingRes(path, name, _notify, _type, eResLifeType.lifetype_delay);
                // This applies the locks that Lock counted while res was still null. ResourcesMgr
                // ignores a lock on a null res, so a failed load records nothing.
                ResourcesMgr.It.Lock(res, _locks);
            }
            _over = true;
        }

        public bool IsOver()
        {
            return _over;
        }

        /// <summary>
        /// Locks taken before the asset is loaded are applied when it is.
        /// </summary>
        public void Lock(int count)
        {
            // Before the load, only _locks keeps this count, because the ResourcesMgr call does
            // nothing while res is null. After the load, the count goes straight to the bundle.
            _locks += count;
            ResourcesMgr.It.Lock(res, count);
        }
    }

    public class SResProxy_Res : ISResProxy
    {
        public readonly Object res;

        public SResProxy_Res(Object res)
        {
            this.res = res;
        }

        public void Lock()
        {
            // Each Lock needs a matching Unlock. ReleaseAll(false) unloads the bundle only when
            // its count is zero or below.
            ResourcesMgr.It.Lock(res, 1);
        }

        public void Unlock()
        {
            ResourcesMgr.It.Lock(res, -1);
        }
    }

    public class SResProxy_SAsset : ISResProxy
    {
        private readonly SAssetBundleLoadReq _req;

        public SResProxy_SAsset(SAssetBundleLoadReq req)
        {
            _req = req;
        }

        public void Lock()
        {
            _req.Lock(1);
        }

        public void Unlock()
        {
            _req.Lock(-1);
        }
    }
}
