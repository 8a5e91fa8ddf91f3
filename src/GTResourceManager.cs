/*
 * Loads game assets from Unity's Resources folder, from asset bundles named by the MD5 of their
 * path, and from .pak archive files in the external data folder. The LoadAsync overloads load
 * every path at once and call the callback before returning. Run and the Load coroutine instead
 * step through the first task of m_tasks, one path per frame. Bundle loads walk a bundle's
 * manifest dependencies first, then look up the bundle by hashed name in the pak index and then as
 * a loose file. Coroutine variants report results through ObjectHolder instances instead of return
 * values.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using UnityEngine;

public class GTResourceManager: GTResourceManagerBase
{   
    /// <summary>
    /// Receives the finished task; task.objs holds one result per path, in the same order as
    /// task.paths, with null where a load failed.
    /// </summary>
    public delegate void LoadCompleteCallback(LoadTask task);

    /// <summary>
    /// One request for one or more paths. complete_count counts finished paths and, on the
    /// coroutine path, is also the index of the next path to load.
    /// </summary>
    public class LoadTask
    {
        public LoadTask()
        {
            complete_count = 0;
        }

        public string[] paths;
        public LoadCompleteCallback onComplete;
        public UnityEngine.Object[] objs;

        public object param = null;
        public int complete_count;
        public bool instantiate = false;
    }

    /// <summary>
    /// Pak index from entry name to its location in a .pak file; it stays null until ReadPak calls
    /// InitPak.
    /// </summary>
    private static Dictionary<string, PakFileInfo> m_pak;

    private static string m_external_path = null; 
    /// <summary>
    /// Caches the base class result the first time it is non-empty, so later calls reuse that first
    /// value.
    /// </summary>
    public static string GetExtPath()
    {
        if (string.IsNullOrEmpty(m_external_path))
        {
            m_external_path = GTResourceManagerBase.GetExtPath();
        }
        return m_external_path;
    }

    public static bool IsInIdleStatus
    {
        // True when no coroutine task is queued; the synchronous LoadAsync overloads never add to
        // m_tasks.
        get { return m_tasks == null || m_tasks.Count <= 0; }
    }

    /// <summary>
    /// Queue of coroutine tasks; the task at First is the one in progress and is removed only after
    /// its callback has run.
    /// </summary>
    static LinkedList<LoadTask> m_tasks = new LinkedList<LoadTask>();

    /// <summary>
    /// Set by Run and cleared by the Load coroutine when the queue drains.
    /// </summary>
    static bool m_running = false;

    static LoadTask m_current_task = null;

    public static void LoadAsync(string path, LoadCompleteCallback onComplete, bool instantiate)
    {
        LoadAsync(new string[] { path }, onComplete, null, instantiate);
    }

    public static void LoadAsync(string path, LoadCompleteCallback onComplete, object param, bool instantiate)
    {
        LoadAsync(new string[] { path }, onComplete, param, instantiate);
    }

    public static void LoadAsync(string[] paths, LoadCompleteCallback onComplete)
    {
        LoadAsync(paths, onComplete, null, false);
    }

    public static void LoadAsync(string[] paths, LoadCompleteCallback onComplete, object param, bool instantiate)
    {
        // A null or empty path list returns without calling onComplete.
        if (paths == null || paths.Length == 0) return;

        LoadTask task = new LoadTask();
        task.paths = paths;
        task.onComplete = onComplete;
        task.param = param;
        task.instantiate = instantiate;

        // Loads each path synchronously in order, leaving null at any index that failed, then sets
        // complete_count to the full count so the callback sees a finished task.
        task.objs = new UnityEngine.Object[paths.Length];
        for (int i = 0; i != paths.Length; ++i)
        {
            task.objs[i] = Load(paths[i], instantiate);
        }
        task.complete_count = paths.Length;
        // onComplete must be non-null; it runs on the caller's stack before LoadAsync returns.
        onComplete(task);
    }

    public static byte[] LoadFile(string path)
    {
        // Reads the whole file under the external data folder, e.g. "cfg/a.json" becomes
        // GetExtPath() + "/cfg/a.json"; a missing file makes File.ReadAllBytes throw.
        string path_full = GetExtPath() + "/" + path;

        var bytes = File.ReadAllBytes(path_full);
        return bytes;
    }

    static void Run()
    {
        // Starts the next unfinished path of the first queued task and does nothing on an empty
        // queue. Because complete_count is the number of paths done, paths[complete_count] is the
        // next one.
        if (m_tasks.Count > 0)
        {
            m_running = true;

            m_current_task = m_tasks.First.Value;

            if (m_current_task.paths != null)
            {
                GTCoroutineManager.GetInstance().StartCoroutine(
                    Load(m_current_task.paths[m_current_task.complete_count]));
            }
            else
                GTDebug.LogError("LoadAsync paths is null");
        }
    }

    /// <summary>
    /// Folder prefix of hashed bundle names, used by LoadAssetbundleInPak.
    /// </summary>
    public static readonly string assetbundle_output_dir = "AssetBundles";
    public static readonly string assetbundle_input_dir = "Assets/Defenders/Resources";
    public static readonly string shared_shaders_path = "Assets/Defenders/Res Internal/shared shaders.prefab";
    public static readonly string shared_atlas_path = "Assets/Defenders/Res Internal/shared atlas.prefab";
    /// <summary>
    /// Maps a bundle path to its manifest entry; LoadAssetBundle reads each bundle's dependency
    /// list from here.
    /// </summary>
    private static Dictionary<string, Mainfest> m_assetbundle_mainfest = null;
    private static Dictionary<string, ObjectHolder> m_assetbundle_obj_cache = new Dictionary<string, ObjectHolder>();
    /// <summary>
    /// Dependency bundles kept loaded; LoadAssetBundle skips any dependency already here, and
    /// ReleaseCache unloads them.
    /// </summary>
    private static Dictionary<string, ObjectHolder> m_assetbundle_dep_cache = new Dictionary<string, ObjectHolder>();
    private static Dictionary<string, ObjectHolder> m_assetbundles_shared = null;

    /// <summary>
    /// Strips the extension so the path suits Resources.Load, which takes paths without one. Only a
    /// dot after the last slash counts: "ui/main.prefab" gives "ui/main", "a.b/c" stays as is, and
    /// a dot at index 0 is kept.
    /// </summary>
    static string GetResourcesPath(string path)
    {
        string rlt = path;

        int point_index = path.LastIndexOf('.');
        if (point_index > 0)
        {
            int last_slash_index = path.LastIndexOf('/');
            if (last_slash_index < point_index)
            {
                rlt = path.Substring(0, point_index);
            }
        }

        return rlt;
    }

    public static void ReleaseCache()
    {
        // Cached objects are only dropped from the map. Dependency bundles are unloaded with
        // Unload(false), which frees each bundle but keeps assets already loaded from it alive.
        GTDebug.LogError("release cached object:" + m_assetbundle_obj_cache.Count);
        m_assetbundle_obj_cache.Clear();

        GTDebug.LogError("release cached dep assetbundle:" + m_assetbundle_dep_cache.Count);
        foreach (KeyValuePair<string, ObjectHolder> dep_holder in m_assetbundle_dep_cache)
        {
            var dep_ab_holder = dep_holder.Value;
            if (dep_ab_holder.assetbundle != null)
            {
                dep_ab_holder.assetbundle.Unload(false);
                dep_ab_holder.assetbundle = null;
            }
        }
        m_assetbundle_dep_cache.Clear();
    }

    /// <summary>
    /// Coroutine that loads the bundle for path into holder after waiting on its dependencies.
    /// Dependencies load only when asset_name is empty; recursive calls pass null, so a
    /// dependency's own dependencies load too. Each finished dependency is added to dep_holders
    /// after its recursion ends, so deeper ones are added first. A dependency already in
    /// m_assetbundle_dep_cache or dep_holders is skipped.
    /// </summary>
    static IEnumerator LoadAssetBundle(string path, string asset_name, ObjectHolder holder, Dictionary<string, ObjectHolder> dep_holders)
    {
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle begin");
        GTDebug.TestingLog(path);

        Mainfest mainfest = null;
        if (!m_assetbundle_mainfest.TryGetValue(path, out mainfest))
        {
            GTDebug.LogError("asset:" + path + " is not in assetbundle mainfest!");
        }
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle 1");

        if (string.IsNullOrEmpty(asset_name))
        {
            for (int i = 0; i < mainfest.dependencies.Count; ++i)
            {
                string dep = mainfest.dependencies[i];
                GTDebug.TestingLog("GTResourceManager::LoadAssetBundle::get dep begin");
                GTDebug.TestingLog(dep);

                if (!m_assetbundle_dep_cache.ContainsKey(dep) && !dep_holders.ContainsKey(dep))
                {
                    ObjectHolder dep_holder = new ObjectHolder();
                    GTDebug.TestingLog("GTResourceManager::LoadAssetBundle::get dep yiel return begin");
                    yield return GTCoroutineManager.GetInstance().StartCoroutine(
                        LoadAssetBundle(dep, null, dep_holder, dep_holders));
                    GTDebug.TestingLog("GTResourceManager::LoadAssetBundle::get dep yiel return end");
                    GTDebug.TestingLog(dep);
                    dep_holders.Add(dep, dep_holder);
                }
                GTDebug.TestingLog("GTResourceManager::LoadAssetBundle::get dep end");
            }
        }
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle 2");

        AssetBundle ab = null;
        ObjectHolder holder_ab = new ObjectHolder();
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle yield return to LoadAssetbundleInPak begin");
        // path must start with "Assets/": the prefix is dropped before hashing, so
        // "Assets/Defenders/x.prefab" is looked up as "Defenders/x.prefab".
        yield return GTCoroutineManager.GetInstance().StartCoroutine(
            LoadAssetbundleInPak(path.Substring("Assets/".Length), holder_ab));
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle yield return to LoadAssetbundleInPak end");
        GTDebug.TestingLog(path);

        ab = holder_ab.assetbundle;
        holder.name = path;
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle 3");

        // main_obj is filled only for a named asset whose bundle loaded; holder.name and
        // holder.assetbundle are set either way, the latter possibly null.
        if (!string.IsNullOrEmpty(asset_name) && ab != null)
        {
            GTDebug.TestingLog("GTResourceManager::LoadAssetBundle get asset in bundle begin");
            holder.main_obj = ab.mainAsset;
            GTDebug.TestingLog("GTResourceManager::LoadAssetBundle get asset in bundle end");
        }
        holder.assetbundle = ab;
        GTDebug.TestingLog("GTResourceManager::LoadAssetBundle end");
    }

    /// <summary>
    /// Synchronous twin of the coroutine above, with the same dependency walk. holder may be null;
    /// the bundle is also returned, or null when it could not be found.
    /// </summary>
    static AssetBundle LoadAssetBundle(string path, string asset_name, ObjectHolder holder, Dictionary<string, ObjectHolder> dep_holders, object otherPar)
    {
        Mainfest mainfest = null;
        if (!m_assetbundle_mainfest.TryGetValue(path, out mainfest))
        {
            GTDebug.LogError("asset:" + path + " is not in assetbundle mainfest!");
        }

        if (string.IsNullOrEmpty(asset_name))
        {
            for (int i = 0; i < mainfest.dependencies.Count; ++i)
            {
                string dep = mainfest.dependencies[i];
                if (!m_assetbundle_dep_cache.ContainsKey(dep) && !dep_holders.ContainsKey(dep))
                {
                    ObjectHolder dep_holder = new ObjectHolder();
                    LoadAssetBundle(dep, null, dep_holder, dep_holders, null);
                    dep_holders.Add(dep, dep_holder);
                }
            }
        }

        AssetBundle ab = LoadAssetbundleInPak(path.Substring("Assets/".Length));
        if (holder != null)
        {
            holder.name = path;
            if (!string.IsNullOrEmpty(asset_name) && ab != null)
            {
                holder.main_obj = ab.mainAsset;
            }
            holder.assetbundle = ab;
        }
        return ab;
    }

    /// <summary>
    /// Synchronous Resources load, where an empty path yields null without a log. With instantiate
    /// set, only GameObject results are cloned, and the clone rather than the loaded prefab is
    /// returned.
    /// </summary>
    static UnityEngine.Object Load(string path, bool instantiate)
    {
        UnityEngine.Object obj = null;
        if (!string.IsNullOrEmpty(path))
        {
            obj = Resources.Load(GetResourcesPath(path));
        }

        if (obj == null && !string.IsNullOrEmpty(path))
        {
            GTDebug.LogError(string.Format("can't load res:{0}", path));
        }

        if (instantiate && obj != null && obj is GameObject)
        {
            obj = UnityEngine.Object.Instantiate(obj);
        }
        return obj;
    }

    /// <summary>
    /// Loads one path of m_current_task and stores it at the slot given by the count before its
    /// increment. For three paths, complete_count goes from 0 to 1 while storing objs[0], and the
    /// callback fires when it reaches 3. onComplete runs before the dequeue, so the callback still
    /// sees the task at m_tasks.First. After yielding one frame, it chains to Run or resets the
    /// running state.
    /// </summary>
    static IEnumerator Load(string path)
    {
        UnityEngine.Object obj = null;
        obj = Resources.Load(GetResourcesPath(path));

        if (obj == null && !string.IsNullOrEmpty(path))
        {
            GTDebug.LogError(string.Format("can't load res:{0}", path));
        }

        if (m_current_task.instantiate && obj != null && obj is GameObject)
        {
            obj = UnityEngine.Object.Instantiate(obj);
        }

        m_current_task.complete_count++;
        // objs is created here when the task arrived without an array.
        if (m_current_task.objs == null)
        {
            m_current_task.objs = new UnityEngine.Object[m_current_task.paths.Length];
        }
        m_current_task.objs[m_current_task.complete_count - 1] = obj;

        if (m_current_task.complete_count == m_current_task.paths.Length)
        {
            m_current_task.onComplete(m_current_task);
            m_tasks.RemoveFirst();
        }

        yield return (object)0;

        if (m_tasks.Count > 0)
        {
            Run();
        }
        else
        {
            m_running = false;
            m_current_task = null;
        }
    }

    /// <summary>
    /// Loads a shared bundle by hashed name and registers it under its full path; Dictionary.Add
    /// throws if the same path is registered twice.
    /// </summary>
    public static IEnumerator LoadSharedAssetBundles(string path)
    {
        ObjectHolder holder = new ObjectHolder();
        yield return GTCoroutineManager.GetInstance().StartCoroutine(
            LoadAssetbundleInPak(path.Substring("Assets/".Length), holder));

        holder.name = path;
        m_assetbundles_shared.Add(path, holder);
        GTDebug.Log(string.Format("loaded shared assetbundle:{0}", path));

        yield return (object)0;
    }

    static void LoadSharedAssetBundlesSyn(string path)
    {
        ObjectHolder holder = new ObjectHolder();
        holder.assetbundle = LoadAssetbundleInPak(path.Substring("Assets/".Length));
        holder.name = path;
        m_assetbundles_shared.Add(path, holder);
    }

    /// <summary>
    /// Manifest entry; dependencies holds bundle paths that are themselves looked up in the same
    /// manifest map.
    /// </summary>
    class Mainfest
    {
        public List<string> dependencies = null;
        public int version;
    }

    /// <summary>
    /// Result slot passed into coroutines, since an iterator method can neither return a value nor
    /// take out parameters; callers read it after the yield completes.
    /// </summary>
    class ObjectHolder
    {
        public string name;
        public AssetBundle assetbundle;
        public UnityEngine.Object main_obj;
        public WWW www;
    }

    static string GetAssetBundleFullPath(string path, int version, bool path_md5)
    {
        return string.Empty;
    }

    /// <summary>
    /// With cache set, LoadFromCacheOrDownload keys Unity's cache on URL and version, here version
    /// 0; otherwise a plain WWW request is made. holder.www is set only after the request finishes.
    /// </summary>
    static IEnumerator LoadWWW(string path, ObjectHolder holder, bool cache = true,bool path_md5 =true)
    {
        int version = 0;
        string full_path = GetAssetBundleFullPath(path, version,path_md5);
        
        GTDebug.Log(full_path + " " + version);

        WWW www;
        if (cache)
        {
            www = WWW.LoadFromCacheOrDownload(full_path, version);
        }
        else
        {
            www = new WWW(full_path);
        }
        yield return www;

        holder.www = www;
    }

    /// <summary>
    /// Turns a bundle path into its file name: the MD5 of the UTF-8 path as 32 lowercase hex
    /// characters, under "AssetBundles/&lt;platform&gt;/". A name found in m_pak ends the coroutine
    /// with holder.assetbundle left unset. Otherwise the loose file under the external folder is
    /// opened, and a missing file only logs an error.
    /// </summary>
    static IEnumerator LoadAssetbundleInPak(string path, ObjectHolder holder)
    {
        GTDebug.TestingLog("GTReourcesManager::LoadAssetbundleInPak Start!");
        GTDebug.TestingLog(path);
        
        string name = GetMD5(System.Text.Encoding.UTF8.GetBytes(path));

        name = assetbundle_output_dir + "/" + GTResourceManagerBase.GetPlatformFolderForAssetBundles(Application.platform) + "/" + name;

        GTDebug.TestingLog("GTReourcesManager::LoadAssetbundleInPak1");

        PakFileInfo info;
        if (m_pak.TryGetValue(name, out info))
        {
            GTDebug.TestingLog("GTReourcesManager::LoadAssetbundleInPak2");
            
            GTDebug.TestingLog("GTReourcesManager::LoadAssetbundleInPak3");

            yield break;
        }
        GTDebug.TestingLog("GTReourcesManager::LoadAssetbundleInPak4");


        name = GTResourceManagerBase.GetExtPath() + "/" + name;

        if (File.Exists(name))
        {
            AssetBundle assetbundle = AssetBundle.CreateFromFile(name);
            holder.assetbundle = assetbundle;

            yield break;
        }

        GTDebug.LogError(path + " is not in pak, md5 name:" + name);
    }

    /// <summary>
    /// Synchronous twin of the coroutine; returns null, with a log, both for a name found in the
    /// pak index and for a missing file.
    /// </summary>
    static AssetBundle LoadAssetbundleInPak(string path)
    {

        string name = GetMD5(System.Text.Encoding.UTF8.GetBytes(path));

        name = assetbundle_output_dir + "/" + GTResourceManagerBase.GetPlatformFolderForAssetBundles(Application.platform) + "/" + name;

        PakFileInfo info;
        if (m_pak.TryGetValue(name, out info))
        {
            GTDebug.LogError("unity version is too low");
            return null;
        }

        name = GTResourceManagerBase.GetExtPath() + "/" + name;

        if (File.Exists(name))
        {
            AssetBundle assetbundle = AssetBundle.CreateFromFile(name);

            return assetbundle;
        }

        GTDebug.LogError("file is not in pak:" + path);
        return null;
    }

    /// <summary>
    /// Reads size bytes at offset from the pak file holding the entry. The name must be in m_pak or
    /// the indexer throws; ReadPak checks this first.
    /// </summary>
    private static byte[] ReadPakFileData(string name)
    {
        PakFileInfo info = m_pak[name];

        FileStream stream = File.Open(info.path, FileMode.Open, FileAccess.Read);
        stream.Seek(m_pak[name].offset, SeekOrigin.Begin);

        byte[] data = new byte[m_pak[name].size];
        stream.Read(data, 0, m_pak[name].size);

        stream.Close();

        return data;
    }

    /// <summary>
    /// The bytes of a pak entry, or null when no pak has it; the pak index is read on first use.
    /// </summary>
    internal static byte[] ReadPak(string name)
    {
        if (m_pak == null)
        {
            InitPak();
        }
        return m_pak.ContainsKey(name) ? ReadPakFileData(name) : null;
    }

    private static IEnumerator ReadPakFileData(string name, ObjectHolder holder)
    {
        string apk_name = Application.streamingAssetsPath + "/" + name;

        //jar:file:///data/app/youapp.apk!/assets/videoplayer
        //数据流在压缩包(apk)里面，因此处理时比较特殊，此处加载方式亦可用来访问windows目录外的文件
        WWW www = new WWW(apk_name);
        yield return www;

        holder.www = www;
        yield break;
    }

    /// <summary>
    /// Packs a three-part dotted version into one int for ordering: "1.2.3" gives 1*1000000 +
    /// 2*1000 + 3 = 1002003. Fewer than three parts, or a non-numeric part, throws. Ordering holds
    /// only while the second and third parts stay below 1000.
    /// </summary>
    public static int ConvertVersion(string ver)
    {
        string[] nums = ver.Split('.');
        return Convert.ToInt32(nums[0]) * 1000 * 1000 + Convert.ToInt32(nums[1]) * 1000 + Convert.ToInt32(nums[2]);
    }

    /// <summary>
    /// Builds m_pak from every .pak file in the external folder, whose names must parse as
    /// versions, e.g. "1.0.2.pak". The comparer returns y minus x, so the newest file comes first.
    /// Since an already-added name is kept, the newest pak wins for duplicates. Each pak starts
    /// with an int32 entry count, then 260-byte entries: a 252-byte zero-terminated UTF-8 name, an
    /// int32 offset and an int32 size.
    /// </summary>
    private static void InitPak()
    {
        m_pak = new Dictionary<string, PakFileInfo>();

        string dir = GTResourceManagerBase.GetExtPath();

        string[] files = System.IO.Directory.GetFiles(dir, "*.pak");

        List<string> list = new List<string>();
        list.AddRange(files);
        list.Sort((string x, string y) =>
        {
            FileInfo fileX = new System.IO.FileInfo(x);
            FileInfo fileY = new System.IO.FileInfo(y);

            var ver_x = fileX.Name;
            var ver_y = fileY.Name;

            //remove .pak
            ver_x = ver_x.Substring(0, ver_x.Length - ".pak".Length);
            ver_y = ver_y.Substring(0, ver_y.Length - ".pak".Length);

            return ConvertVersion(ver_y) - ConvertVersion(ver_x);
        }
        );

        foreach (var file in list)
        {
            FileStream stream = System.IO.File.Open(file, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(stream);

            int file_info_count = reader.ReadInt32();

            for (int i = 0; i < file_info_count; ++i)
            {
                PakFileInfo info = new PakFileInfo();
                // The name field must contain a zero byte; pos stops one past it, so pos - 1 is
                // the name length.
                reader.Read(info.name, 0, info.name.Length);
                int pos = 0;
                while (info.name[pos++] != 0) ;
                info.name_str = System.Text.Encoding.UTF8.GetString(info.name, 0, pos - 1);

                info.offset = reader.ReadInt32();
                info.size = reader.ReadInt32();
                info.path = file;

                if (!m_pak.ContainsKey(info.name_str))
                {
                    m_pak.Add(info.name_str, info);
                }
            }

            reader.Close();
        }

    }

    /// <summary>
    /// Index entry for one file stored inside a pak: path is the pak file, and offset and size
    /// locate the bytes.
    /// </summary>
    class PakFileInfo
    {
        public byte[] name;
        public string name_str;

        public PakFileInfo()
        {
            // 252 bytes, the size of the name field in a pak entry.
            name = new byte[256 - 4];
            offset = 0;
            size = 0;
        }
        public int offset;
        public int size;

        public string path;
    }

    public static IEnumerator LoadAssetBundleMainfest(string path)
    {
        yield return (object)0;
    }

    public static string GetMD5File(string path)
    {
        return GetMD5(File.ReadAllBytes(path));
    }

    /// <summary>
    /// Hex-encodes the MD5 digest with "x2", giving 32 lowercase characters for the 16-byte hash.
    /// </summary>
    public static string GetMD5(byte[] src)
    {
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

        byte[] retVal = md5.ComputeHash(src);
        md5.Clear();

        //Convert encoded bytes back to a 'readable' string
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = 0; i < retVal.Length; i++)
        {
            sb.Append(retVal[i].ToString("x2"));
        }
        return sb.ToString();
    }
}
