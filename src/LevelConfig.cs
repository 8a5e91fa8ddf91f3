/*
 * Loads a level's layout from an XML text asset under "text/map/" and its battle parameters from
 * JSON, then builds the level from that data. Parse reads the JSON first: it fills the hero
 * groups, reads the raid data and the local group, and then calls Load with the "sceneid" value.
 * Load clears earlier data and parses wave sets, safe areas and up to four named transform
 * parameters, then copies each positive wave delay into a lookup keyed by wave-set and wave index.
 * ImportTransformParams applies the transform parameters to children of a Level. Create builds the
 * model templates queued in the static _IDSet, spawns safe areas and starts each wave set as a
 * coroutine, and callers then poll IsCreateDone and IsDone.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using LitJson;
using RALNONO;


public class LevelConfig
{
    /// <summary>
    /// Parsed placement for one named child of the level: local position p, Euler rotation r, and a
    /// size s that stays null unless the XML tag had a Size attribute; transform is only set by
    /// ImportTransformParams.
    /// </summary>
    public class TransformParam
    {
        public Transform transform;
        public Vector3 p = Vector3.zero;
        public Vector3 r = Vector3.zero;
        public GenericValue<float> s;
    }

    /// <summary>
    /// One hero entry from the JSON "heros" groups; the field defaults (blue force, level 1) remain
    /// when the matching key is absent.
    /// </summary>
    public class HeroItem
    {
        public class HeroPos
        {
            public Vector3 pos;
            public float speed;
            public float rotation;
        }

        public int object_id;
        public int typeid;
        public eGameForce force = eGameForce.BLUE_FORCE;
        public int level = 1;
        public int destinyLevel;
        public JsonData property;
        /// <summary>
        /// Stays null unless the entry has a Position array.
        /// </summary>
        public HeroPos heroPos = null;
        public int heroHp;
        public int fashionID;
    }

    public string path;
    public string scene;

    public eBattleMode battleMode = eBattleMode.BATTLE_NORMAL;
    public int difficulty_level = 1;
    public int levelID = 0;
    public eBattleMode battleModeTemp = eBattleMode.BATTLE_NORMAL;
    public string behaviacTree;

    /// <summary>
    /// Keyed by WaveKey(set index, wave index); Load only stores waves whose Delay is positive.
    /// </summary>
    protected Dictionary<long, float> mDelayDict = new Dictionary<long, float>();

    protected bool mIsEmpty = true;
    public List<WaveSetConfig> list = new List<WaveSetConfig>();
    public List<SafeAreaData> arealist = new List<SafeAreaData>();

    /// <summary>
    /// Parallel to XmlDataNames and TransformNames: XML tag XmlDataNames[i] fills slot i, and that
    /// slot is looked up by the name TransformNames[i]. Slots stay null until their tag is seen,
    /// and Clear does not reset them, so values from a previous Load remain when a later file lacks
    /// the tag.
    /// </summary>
    protected TransformParam[] mTPS = new TransformParam[4];

    static private string[] XmlDataNames = {"C","B","B_RED","B_YELLOW"};
    static public readonly string[] TransformNames = {
        Level.SCENE_CAMERA_NAME,
        Level.BIRTH_PLACE_NAME,
        Level.BIRTH_PLACE_RED_NAME,
        Level.BIRTH_PLACE_YELLOW_NAME,
    };
    /// <summary>
    /// Puts big in the high 32 bits and adds samll, e.g. (2, 5) gives 2 &lt;&lt; 32 + 5 =
    /// 8589934597.
    /// </summary>
    protected long WaveKey(int big, int samll)
    {
        long tt = big;
        tt <<= 32;
        tt += samll ;

        return tt;
    }
    /// <summary>
    /// Returns 0 when no delay was stored for the pair, because TryGetValue leaves the default in
    /// delay.
    /// </summary>
    public float GetWaveDelay(int big, int samll)
    {
        float delay = 0;
        mDelayDict.TryGetValue(WaveKey(big,samll), out delay);
        return delay;
    }
    /// <summary>
    /// Negative delays are clamped to 0, and an existing entry for the same pair is overwritten.
    /// </summary>
    public void SetWaveDelay(int big, int samll, float delay)
    {
        if (delay <= 0)
            delay = 0;
        mDelayDict[WaveKey(big,samll)] = delay;
    }

    public bool isEmpty { get { return mIsEmpty;}}

    /// <summary>
    /// Picks the birth-place slot by force; any other force, or a slot whose tag was never loaded,
    /// gives null.
    /// </summary>
    public TransformParam GetBirthParam(eGameForce force)
    {
        switch (force)
        {
            case eGameForce.BLUE_FORCE:
                return GetTransformParam(Level.BIRTH_PLACE_NAME);
            case eGameForce.RED_FORCE:
                return GetTransformParam(Level.BIRTH_PLACE_RED_NAME);
            case eGameForce.YELLOW_FORCE:
                return GetTransformParam(Level.BIRTH_PLACE_YELLOW_NAME);
        }
        return null;
    }

    /// <summary>
    /// Linear search over the four names; an unknown name or an unloaded slot gives null.
    /// </summary>
    public TransformParam GetTransformParam(string name)
    {
        for (int i = 0; i < TransformNames.Length; ++i)
        {
            if (TransformNames[i] == name)
                return mTPS[i];
        }
        return null;
    }

    /// <summary>
    /// Each wave set clears itself before the list drops it; mTPS, path, scene and isEmpty are left
    /// as they were.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null)
                config.Clear();
        }

        list.Clear();
        arealist.Clear();
        mDelayDict.Clear();
    }

    /// <summary>
    /// Parses the root element. If it has no children the method returns after emptying list, so
    /// scene and battleMode keep their earlier values.
    /// </summary>
    protected void Load(XmlElement node)
    {
        list.Clear();

        if (node == null || !node.HasChildNodes)
            return;

        scene = node.GetAttribute("Scene");

        object value = null;
        // battleMode changes only when the attribute exists and is a string.
        if (AC.GetAttribute(node, "BattleMode", ref value) && value is string)
        {
            battleMode = (eBattleMode)AC.ConvertToEnum(typeof(eBattleMode), value as string);
        }

        for (XmlNode child = node.FirstChild; child != null; child = child.NextSibling)
        {
            
            // Comments and text nodes are skipped; only elements are read.
            XmlElement childNode = child as XmlElement;
            if (childNode == null)
                continue;

            string name = child.Name;
            if (name == "Wave")
            {
                WaveSetConfig wave = WaveSetConfig.Load(child as XmlElement);
                if (wave != null)
                    list.Add(wave);
            }
            else if (name == "Area")
            {
                SafeAreaData area = SafeAreaData.Load(child as XmlElement);
                if (area != null)
                {
                    arealist.Add(area);
                }

            }
            else
            {
                // Tags that match neither Wave, Area nor any XmlDataNames entry are ignored.
                for (int i = 0; i < XmlDataNames.Length; ++i)
                {
                    if (name == XmlDataNames[i])
                    {
                        // value is reset before this tag's attributes are read.
                        value = null;
                        TransformParam p = mTPS[i];
                        // A slot is created on first use; when it is reused, any attribute that is
                        // missing keeps its previous value.
                        if (p == null)
                        {
                            p = new TransformParam();
                            mTPS[i] = p;
                        }

                        if (AC.GetAttribute(childNode, "Position", ref value))
                        {
                            AC.ConvertToVector3(value, ref p.p);
                        }

                        if (AC.GetAttribute(childNode, "Rotation", ref value))
                        {
                            AC.ConvertToVector3(value, ref p.r);
                        }

                        if (AC.GetAttribute(childNode, "Size", ref value))
                        {
                            float size = 0;
                            AC.ConvertToNumber(value, ref size);
                            p.s = new GenericValue<float>(size);
                        }
                        break;
                    }
                }
            }
  
        }

        // Sorting makes the wave order follow WaveSetConfig.Compare rather than the order in the
        // file. GetNextWave depends on this order.
        list.Sort(new Comparison<WaveSetConfig>(WaveSetConfig.Compare));
    }

    /// <summary>
    /// Writes only the wave sets; safe areas and transform parameters are not saved. As a side
    /// effect, list is sorted in place.
    /// </summary>
    protected void Save(XmlDocument doc, XmlElement node)
    {
        if (doc == null || node == null)
            return;

        list.Sort(new Comparison<WaveSetConfig>(WaveSetConfig.Compare));

        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null)
            {
                XmlElement temp = doc.CreateElement("Wave");
                config.Save(doc, temp);
                node.AppendChild(temp);
            }
        }
    }

  

    static public string configPath { get { return "text/map/";}}
    /// <summary>
    /// Clears all wave, area and delay data before loading. The resource path is configPath
    /// followed by path, e.g. "1001" resolves to "text/map/1001".
    /// </summary>
    public void Load(string path)
    {
        Clear();

        TextAsset textAsset = ResourcesLoader.Load<TextAsset>(configPath + path);
        if (textAsset != null)
        {
            XmlDocument doc = new XmlDocument();
            // Without a resolver, the parser does not fetch external references named in the XML.
            doc.XmlResolver = null;
            doc.LoadXml(textAsset.text);
            Load(doc.DocumentElement);
            // Delays are copied only after Load(XmlElement) has built the list, so each wave's
            // Index and Delay are final.
            for (int i = 0; i < list.Count; i++)
            {
                WaveSetConfig k = list[i];
                if (k != null)
                {
                    for (int j = 0; j < k.list.Count; j++)
                    {
                        WaveConfig m =  k.list[j];
                        if (m.Delay > 0)
                        {
                            SetWaveDelay(k.Index, m.Index, m.Delay);
                        }
                    }
                }
            }
            // path and isEmpty change only on success; on failure, the data has already been
            // cleared by Clear.
            this.path = path;
            mIsEmpty = false;
        }
        else
        {
            mIsEmpty = true;
            // A null or empty path fails silently; any other missing asset is logged.
            if (!string.IsNullOrEmpty(path))
                GTDebug.LogError("load scene config from resource failed!");
        }
    }

    /// <summary>
    /// Overwrites whatever culling mask the camera had with a fixed value; a null camera is
    /// ignored.
    /// </summary>
    static public void UpdateSceneCameraParams(Camera cam)
    {
        if (cam == null)
            return;
        cam.cullingMask = 1536;
    }

    /// <summary>
    /// For each configured slot, finds the child with that name under the level, creating an empty
    /// one if needed, and applies the stored local position and rotation. Slots that were never
    /// loaded are skipped. The camera slot also gets its orthographic size, but only if the child
    /// has a Camera component and Size was given, and a newly created child has no Camera.
    /// </summary>
    public void ImportTransformParams(Level level)
    {
        if (level == null)
            return;

        Transform root = level.transform;
        for (int i = 0; i < LevelConfig.TransformNames.Length; ++i)
        {
            string name = LevelConfig.TransformNames[i];
            LevelConfig.TransformParam tp = GetTransformParam(name);

            if (tp != null)
            {
                Transform trans = root.Find(name);
                if (trans == null)
                {
                    GameObject clone = new GameObject(name);
                    trans = clone.transform;
                    trans.SetParent(root, false);
                }
                tp.transform = trans;
                trans.localPosition = tp.p;
                trans.localEulerAngles = tp.r;
                if (LevelConfig.TransformNames[i].Equals(Level.SCENE_CAMERA_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    Camera cam = trans.GetComponent<Camera>();

                    if (cam && tp.s != null)
                    {
                        cam.orthographicSize = tp.s.Value;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Static queue of type IDs (the keys) whose models Create builds. Its values are not read
    /// here, and Create empties it, so each queued ID is built once per fill.
    /// </summary>
    internal static Dictionary<int, int> _IDSet = new Dictionary<int, int>();
    /// <summary>
    /// The previous ModelsPool object is destroyed and replaced. The new pool is inactive, so
    /// models parented to it stay hidden. Wave sets are started as coroutines on the level, so
    /// their creation finishes later; poll IsCreateDone.
    /// </summary>
    public void Create(Level level)
    {
        //加载英雄，
        if (RoleData.ModelsPool != null)
            UnityEngine.MonoBehaviour.Destroy(RoleData.ModelsPool.gameObject);

        GameObject go = new GameObject("ModelsPool");
        RoleData.ModelsPool = go.transform;
        go.SetActive(false);

        if (_IDSet.Count > 0)
        {
            Dictionary<int, int>.Enumerator it = _IDSet.GetEnumerator();
            while (it.MoveNext())
            {
                int skillID = 0;
                int typeID = it.Current.Key;
                RoleData.Model model = new RoleData.Model();

                TypeRoleShow data = TypeRoleShowMgr.It.GetItem(typeID);
                if (data == null)
                {
                    Debug.LogError("not found TypeRoleShowMgr typeid " + typeID);
                    // When show data is missing, the skill set "0" is loaded instead.
                    skillID = 0;
                }
                else
                {
                    skillID = data.skill_id;
                }

                SkillSetSource.LoadSkills(skillID.ToString());

                // The model is registered in ModelTemplates right away and filled in when the
                // callback runs; a null transform leaves it empty.
                Role.CreateModule(typeID, (Transform trans, float[] paras) =>
                {
                    if (trans != null)
                    {
                        trans.parent = RoleData.ModelsPool;

                        model.model = trans.gameObject;
                        model.radius = paras[(int)Role.ModelParaType.raidus];
                        model.height = paras[(int)Role.ModelParaType.height];
                        model.scale = paras[(int)Role.ModelParaType.scale];
                    }
                });
                RoleData.ModelTemplates[typeID] = model;
            }
            _IDSet.Clear();
        }


        for (int i = 0; i < arealist.Count; ++i)
        {
            arealist[i].CreateSafeArea(level);
        }

        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null)
                level.StartCoroutine(config.Create(level));
        }
    }

    /// <summary>
    /// True for an empty list; null entries are ignored.
    /// </summary>
    public bool IsCreateDone()
    {
        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null && !config.IsCreateDone())
                return false;
        }
        return true;
    }

    /// <summary>
    /// Same rule as IsCreateDone, but checks completion for one force.
    /// </summary>
    public bool IsDone(eGameForce force)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null && !config.IsDone(force))
                return false;
        }

        return true;
    }

    public WaveSetConfig GetWaveByIndex(int wave)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            WaveSetConfig config = list[i];
            if (config != null && config.Index == wave)
                return config;
        }
        return null;
    }

    /// <summary>
    /// Returns the first wave set, in sorted order, whose Serious and activation state both match;
    /// returns null if none matches.
    /// </summary>
    public WaveSetConfig GetNextWave(bool serious = true,bool activate = false)
    {
        if (list != null && list.Count > 0)
        {
            for (int i = 0; i < list.Count; i++)
            {
                WaveSetConfig k = list[i];
                if (k.Serious == serious && k.IsActivate() == activate)
                {

                    return k;
                }
            }
        }

        return null;
    }

    public Dictionary<int, List<HeroItem>> herodatas
    {
        get; protected set;
    }

    public JsonData raid
    {
        get;
        protected set;
    }
    public eGameForce force = eGameForce.BLUE_FORCE;
    /// <summary>
    /// Heroes are parsed before Load. That order is harmless because Clear does not touch
    /// herodatas. local_group falls back to 0 when absent.
    /// </summary>
    public void Parse(JsonData data)
    {
        if (data == null)
            return;

        raid = data.Get("raid");
        JsonData myHeros_groupID = data.Get("local_group");
        if (myHeros_groupID != null)
        {
            Role.local_group = (int)myHeros_groupID.ToDouble ();
        }
        else
        {
            Role.local_group = 0;
        }
        LoadProperty (data.Get("heros"));
        Load (data["sceneid"].ToString ());
        JsonData tree = data.Get("behaviorTree");
        if (tree != null)
        {
            behaviacTree = tree.ToString();
            // Only battleModeTemp is switched to the knight mode; battleMode keeps the value read
            // from the XML.
            if (behaviacTree.Equals("level_knight"))
            {
                battleModeTemp = eBattleMode.BATTLE_KNIGHT;
            }
        }

        JsonData fce = data.Get("force");
        if (fce != null)
        {
            force = (eGameForce)fce.ToDouble();
        }

    }

    /// <summary>
    /// herodatas is replaced only when "heros" is a non-empty object; otherwise the previous value,
    /// possibly null, is kept. Each key must parse as an int, because int.Parse throws otherwise.
    /// Groups whose array is empty are not added.
    /// </summary>
    private void LoadProperty(JsonData heros_group)
    {
        if (heros_group != null && heros_group.IsObject && heros_group.Count > 0)
        {
            herodatas = new Dictionary<int, List<HeroItem>>();
            foreach (string key in heros_group.Keys)
            {
                int myHerosGroupIndex = int.Parse(key);
                JsonData heros_property_list = heros_group[key];
                if (heros_property_list != null && heros_property_list.IsArray && heros_property_list.Count > 0)
                {
                    List<HeroItem> heros_list = new List<HeroItem>();
                    for (int i = 0; i < heros_property_list.Count; i++)
                    {
                        JsonData monster_property = heros_property_list[i];
                        int typeid = (int)monster_property["HeroID"].ToDouble();

                        // Entries with HeroID 0 are skipped.
                        if (typeid == 0)
                            continue;
                        HeroItem item = new HeroItem();

                        JsonData force = monster_property.Get("Force");
                        if (force != null)
                        {
                            item.force = ((eGameForce)force.ToDouble());
                        }

                        JsonData level = monster_property.Get("Level");
                        if (level != null)
                        {
                            item.level = (int)level.ToDouble();
                        }

                        JsonData destinylevel = monster_property.Get("DestinyLevel");
                        if (destinylevel != null)
                        {
                            item.destinyLevel = (int)destinylevel.ToDouble();
                        }

                        JsonData objectID = monster_property.Get("ObjectID");
                        if (objectID != null)
                        {
                            item.object_id = (int)objectID.ToDouble();
                        }

                        JsonData position = monster_property.Get("Position");
                        if (position != null)
                        {
                            item.heroPos = new HeroItem.HeroPos();
                            // The Position array holds x, y and z in its first three slots and the
                            // rotation in the fourth.
                            item.heroPos.pos = new Vector3((float)position[0].ToDouble(), (float)position[1].ToDouble(), (float)position[2].ToDouble());
                            item.heroPos.rotation = (float)position[3].ToDouble();
                        }
                      
                        item.property = monster_property.Get(Role.PROPERTY_NAME);
                        item.typeid = typeid;
              
                        heros_list.Add(item);
                    }
                    herodatas[myHerosGroupIndex] = heros_list;
                }
            }
        }
    }
}
