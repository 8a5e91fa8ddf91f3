using System;
using UnityEngine;

namespace VeldaVel.AutoUpdate
{
    public class DownloadInfo
    {
        public string fileName;
        public string hash;
        public int nSize;
        public Version version;

        /// <summary>
        /// Smaller files first, then by name.
        /// </summary>
        public static int Compare(DownloadInfo a, DownloadInfo b)
        {
            int c = a.nSize.CompareTo(b.nSize);
            return c != 0 ? c : string.CompareOrdinal(a.fileName, b.fileName);
        }
    }

    /// <summary>
    /// The sessions of the parallel downloads: each is idle or busy, with the WWW and size of its
    /// file. The lowest busy session drives the progress indicator.
    /// </summary>
    public class DownloadingMgr
    {
        private const int SESSION_NUM = 4;
        private readonly bool[] _busy = new bool[SESSION_NUM];
        private readonly WWW[] _www = new WWW[SESSION_NUM];
        private readonly int[] _size = new int[SESSION_NUM];
        private readonly float[] _progress = new float[SESSION_NUM];

        public void Init()
        {
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < SESSION_NUM; i++)
            {
                FreeDownloading(i);
            }
        }

        public void SetWWW(int session, WWW www, int size)
        {
            _www[session] = www;
            _size[session] = size;
            _progress[session] = 0;
        }

        /// <summary>
        /// Bytes gained by all sessions since the last call.
        /// </summary>
        public float CaluDownloaded()
        {
            float bytes = 0;
            for (int i = 0; i < SESSION_NUM; i++)
            {
                if (_www[i] != null)
                {
                    float progress = _www[i].progress;
                    bytes += (progress - _progress[i]) * _size[i];
                    _progress[i] = progress;
                }
            }
            return bytes;
        }

        public int GetIndicatorSession()
        {
            return Array.IndexOf(_busy, true);
        }

        public float GetIndicatorProgress()
        {
            int i = GetIndicatorSession();
            return i >= 0 && _www[i] != null ? _www[i].progress : 0;
        }

        public bool IsAllIdle()
        {
            return GetIdleNum() == SESSION_NUM;
        }

        public int GetIdleNum()
        {
            return Array.FindAll(_busy, b => !b).Length;
        }

        /// <summary>
        /// Marks an idle session busy and returns it, or -1 when all are busy.
        /// </summary>
        public int AllocDownloading()
        {
            int i = Array.IndexOf(_busy, false);
            if (i >= 0)
            {
                _busy[i] = true;
            }
            return i;
        }

        public void FreeDownloading(int session)
        {
            _busy[session] = false;
            _www[session] = null;
        }
    }

    /// <summary>
    /// Average download speed since the last Reset.
    /// </summary>
    public class DownloadSpeed
    {
        private float _bytes;
        private float _since;

        public void Reset()
        {
            _bytes = 0;
            _since = Time.realtimeSinceStartup;
        }

        public void AddDownloaded(float bytes)
        {
            _bytes += bytes;
        }

        public float GetSpeedK()
        {
            float seconds = Time.realtimeSinceStartup - _since;
            return seconds > 0 ? _bytes / 1024 / seconds : 0;
        }
    }
}
