using System.Collections.Generic;

namespace RALNONO
{
    /// <summary>
    /// Key/value scope for actions. A key not found here is looked up in enviroment, then in its
    /// enviroment, and so on. Instances come from a pool through Create and go back with release.
    /// </summary>
    public class ACData
    {
        public const string OWNER = "_OWNER_";

        static Stack<ACData> mPool = new Stack<ACData>();

        public Dictionary<string, object> datas = new Dictionary<string, object>();

        public ACData enviroment { get; set; }

        public static ACData Create(ACData enviroment)
        {
            ACData d = mPool.Count > 0 ? mPool.Pop() : new ACData();
            d.enviroment = enviroment;
            return d;
        }

        public static void release(ref ACData data)
        {
            if (data == null) return;
            data.datas.Clear();
            data.enviroment = null;
            mPool.Push(data);
            data = null;
        }

        public void SetUserData(string key, object value)
        {
            datas[key] = value;
        }

        public object GetUserData(string key)
        {
            object v;
            datas.TryGetValue(key, out v);
            return v;
        }

        public object FindObject(object query)
        {
            return FindObjects(query);
        }

        /// <summary>
        /// A string is a key: its value, or null when no scope has it. An array resolves each item,
        /// keeping items that are not keys as they are. Any other value is returned unchanged.
        /// </summary>
        public virtual object FindObjects(object query)
        {
            string key = query as string;
            if (key != null)
            {
                object v;
                if (datas.TryGetValue(key, out v)) return v;
                return enviroment != null ? enviroment.FindObjects(key) : null;
            }
            object[] array = query as object[];
            if (array == null) return query;
            object[] result = new object[array.Length];
            for (int i = 0; i < array.Length; ++i)
            {
                result[i] = FindObjects(array[i]) ?? array[i];
            }
            return result;
        }

        /// <summary>
        /// The string stored under the key; otherwise the query itself as text.
        /// </summary>
        public string FindString(object query)
        {
            string s = FindObject(query) as string;
            return s ?? (query == null ? null : query.ToString());
        }
    }
}
