using UnityEngine;

namespace iFrameWork
{
    /// <summary>
    /// Textures stored as image files in the &lt;ext&gt;/*.pak files that GTResourceManager indexes.
    /// </summary>
    public class PakFileManager
    {
        private static readonly PakFileManager _instance = new PakFileManager();

        public static PakFileManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Null when no pak holds the path.
        /// </summary>
        public Texture2D GetTextureFromPak(string path)
        {
            byte[] data = GTResourceManager.ReadPak(path);
            if (data == null)
            {
                return null;
            }
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(data);
            return tex;
        }
    }
}
