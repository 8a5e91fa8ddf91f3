/*
 * Drives a resource update on the device. Updater is a MonoBehaviour singleton whose StartUpdate
 * resets the counters, loads the local records and steps through the server-list, patch-ini and
 * version-check states, with some work queued as tasks on CoroutineDriver. BeginDownload queues
 * DownloadInfo items and tells the IUpdaterListener; ConfirmDownload then fills idle
 * DownloadingMgr sessions, and each TaskDownload reports back through OnOneDownloadOver or
 * OnDownloadError, which free the session and call CheckDownload again. Finished files are
 * appended as hash,name lines to downloading.ini, which replaces localfiles.ini in OnUpdateOver.
 * UpdaterListener confirms downloads at once, and UpdaterUtil holds the file, MD5 and zip helpers.
 */
using VeldaVel.Log;
using VeldaVel.Res;
using VeldaVel.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace VeldaVel.AutoUpdate
{
    //Updater class
    public class Updater : MonoBehaviour
    {
        /// <summary>
        /// Holds the keys "dataversion" and "patchinimd5", written by SaveLocalPatchIni and read
        /// back by LoadLocalPatchIni.
        /// </summary>
        public const string LOCAL_DVERSIONINI = "localpatch.ini";
        /// <summary>
        /// Lines of the form hash,fileName describing the files already on disk; SaveNewLocalini
        /// overwrites it with downloadingFile.
        /// </summary>
        private const string LOCAL_PATCHINI = "localfiles.ini";
        public const string LOCAL_BAK_PATCHINI = "localfiles.bak";
        /// <summary>
        /// Each completed download is appended here as hash,fileName, so a restart can skip files
        /// that were already fetched.
        /// </summary>
        private const string downloadingFile = "downloading.ini";

        private enumState _state;

        public int _nTotalPatchSize = 0;    //表示要更新的所有资源的大小
        public int _nPatchNum = 0;          //表示要更新的资源的个数
        public int _nPatchDownloaded = 0;   //表示已经下载的资源的个数
        public int _nSizeDownloaded = 0;    //表示已经下载的资源的大小
        public Version _apkServerVersion = new Version(); // apk是下载下来后安装的，服务器上记录的APK的版本号
        public Version remoteDataVersion = new Version(); // 服务器上记录的数据的版本号
        /// <summary>
        /// Default value that NotifyDownloadApk copies into both the total size and the current
        /// step size.
        /// </summary>
        public int apkSize = 27799729; // APK的大小

        public int nCurStepSize = 0;
        private WWW _wwwCurStep = null;         // 当前下载任务（不是APK就是PatchIni）

        private bool _bUnziping = false;
        private float _fUnzipingProgress = 0;

        public string remotePatchIniMD5 = string.Empty; //保存下载下来的patchini文件的md5,用作一条文件记录来判断更新包是否已经下载过
        private int _iErrorTimes = 0;

        private DownloadSpeed _speed = new DownloadSpeed();

        //1.当出现CaluDownloaded返回一个很大的正数和一个很大的负数replaceize会变化很大。
        private WWW _lastStep;
        /// <summary>
        /// WWW progress (0 to 1) seen on the previous frame, so CaluDownloaded returns only the
        /// increase since then.
        /// </summary>
        private float _lastProgress;
        private float _lastUpdateTick;
        
        /// <summary>
        /// Owns the parallel download sessions; sessions are handed out by index through
        /// AllocDownloading and returned with FreeDownloading.
        /// </summary>
        DownloadingMgr _downloadingMgr = new DownloadingMgr();
        public static bool RepairMode = false;
        /// <summary>
        /// Queue of files still to fetch: DownloadNext takes from the front, and OnDownloadError
        /// puts failed files back at the end.
        /// </summary>
        List<DownloadInfo> _toDownload = null;
        DownloadInfo _curDownloading = null;

        public PlatformUpdater _platformUpdater = null;
        IUpdaterListener _listener = null;

        public bool bIsCancel = false;
        /// <summary>
        /// Set in Start, so It is null until this component's Start has run.
        /// </summary>
        private static Updater _instance = null;

        public static Updater It { get { return _instance; } }

        public float GetSpeedK()
        {
            return _speed.GetSpeedK();
        }

        string _error;
        public String error { get { return _error; } }
        
        //同时出错9次后将不再进行重试
        private const int MAX_ERROR_TIMES = 9;

        /// <summary>
        /// Called on every successful download, so the limit counts only failures that happen with
        /// no success between them.
        /// </summary>
        private void ClearErrorTimes()
        {
            _iErrorTimes = 0;
        }

        private void IncErrorTimes()
        {
            ++_iErrorTimes;
        }
        
        private bool IsReachMaxErrorTimes()
        {
            return _iErrorTimes >= MAX_ERROR_TIMES;
        }

        public Updater()
        {
        }

        void Start()
        {
            _instance = this;
        }

        #region 计数器

        /// <summary>
        /// Converts WWW progress into bytes by multiplying by nCurStepSize. If the same WWW is seen
        /// again, only the change counts: with a step size of 1000 and progress going from 0.2 to
        /// 0.5, this returns 300. On a new WWW, the whole current progress counts once.
        /// </summary>
        float CaluDownloaded()
        {
            if (_wwwCurStep == null)
            {
                return 0;
            }
            float value2Add;
            if (_lastStep == _wwwCurStep)
            {
                float progress = _wwwCurStep.progress - _lastProgress;
                value2Add = progress * nCurStepSize;

                _lastProgress = _wwwCurStep.progress;
            }
            else
            {
                _lastStep = _wwwCurStep;
                _lastProgress = _wwwCurStep.progress;
                value2Add = _wwwCurStep.progress * nCurStepSize;
            }

            return value2Add;
        }

        /// <summary>
        /// Both sources can add bytes in the same frame: the single-step WWW and the per-session
        /// totals from DownloadingMgr during file downloads.
        /// </summary>
        private void Update()
        {
            if (_wwwCurStep != null) // 非补丁包下载状态，为登录器更新状态
            {
                _speed.AddDownloaded(CaluDownloaded());
            }

            if (_state == enumState.State_DownloadFiles)
            {
                _speed.AddDownloaded(_downloadingMgr.CaluDownloaded());
            }

            TryUpdateTick();
        }

        /// <summary>
        /// Throttles OnUpdateTick to once per second of game time; _lastUpdateTick is reset to 0 in
        /// StartUpdate, so the first frame after a start ticks at once.
        /// </summary>
        void TryUpdateTick()
        {
            if (_listener == null)
            {
                return;
            }

            if (Time.time < _lastUpdateTick + 1.0f)
            {
                return;
            }

            _lastUpdateTick = Time.time;
            _listener.OnUpdateTick();
        }

        #endregion

        public string GetUpdateStateString()
        {
            return _state.ToString();
        }

        /// <summary>
        /// Runs at the start of each StartUpdate before any state change: it sets the zip name
        /// encoding, removes a leftover install.apk, creates the platform updater and loads
        /// localpatch.ini into UpdateCfg.
        /// </summary>
        void Prepare()
        {
            // Makes SharpZipLib decode entry names as UTF-8, so non-ASCII paths inside patch zips
            // come out correctly.
            ICSharpCode.SharpZipLib.Zip.ZipStrings.CodePage = Encoding.UTF8.CodePage;
            {
                //删除生成的install.apk文件
                string filePath = UpdateCfg.It.GetTargetPath() + "install.apk";
                // File.Delete does nothing when the file is absent, so this runs on every start
                // with no need to check first.
                File.Delete(filePath);
            }
            _platformUpdater = new AndriodUpdater();
            _platformUpdater.Init();

            LoadLocalPatchIni();
        }

        public void Cancel()
        {
            bIsCancel = true;
        }

        public void SetListener(IUpdaterListener l)
        {
            _listener = l;
        }

        // 希望在此完成各种变量的初始化
        public void StartUpdate()
        {
            // A second call made while an update is in progress returns here. Only the Ready,
            // Failed and UpdateOver states allow a restart.
            if (CanStartUpdate() == false)
            {
                return;
            }

            Prepare();

            bIsCancel = false;
            _nPatchNum = 0;
            _nTotalPatchSize = 0;
            _nPatchDownloaded = 0;
            _nSizeDownloaded = 0;
            // Zero makes the next TryUpdateTick fire at once.
            _lastUpdateTick = 0;

            ClearErrorTimes();
            // 开启更新
            BeginUpdateServerList();
        }

        public bool IsUpdateOver()
        {
            return _state == enumState.State_UpdateOver;
        }

        /// <summary>
        /// When there is no single-step WWW, this uses the progress of the session that
        /// DownloadingMgr marks as the indicator.
        /// </summary>
        public float GetCurStepProgress()	//本条数据的进度条
        {
            if (_state == enumState.State_UpdateApk || _state == enumState.State_DownloadFiles)
            {
                if (_wwwCurStep != null)
                {
                    return _wwwCurStep.progress;
                }
                else
                {
                    return _downloadingMgr.GetIndicatorProgress();
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// In the file state the result is the fraction of bytes downloaded: 300 of 1200 gives
        /// 0.25. A total of zero returns 0 so there is no division by zero. States other than
        /// download and APK report 1.
        /// </summary>
        public float GetTotalProgress() //获得总进度条
        {
            if (_state == enumState.State_DownloadFiles)    //DownloadFiles
            {
                if (_nTotalPatchSize == 0)
                {
                    return 0;
                }
                    return (float)_nSizeDownloaded / (float)_nTotalPatchSize;           //已经下载的文件 /  补丁包的个数 使得总进度为0-1之间的小数
            }
            else if (_state == enumState.State_UpdateApk)
            {
                if (_wwwCurStep != null)
                {
                    return _wwwCurStep.progress;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;       //当不是下载文件的时候显示为完成状态
            }
        }

        /// <summary>
        /// Counts files during file downloads and 1 otherwise, so a progress display can show
        /// done/total.
        /// </summary>
        public int GetTotalMax()
        {
            if (_state == enumState.State_DownloadFiles) return _nPatchNum;
            return 1;
        }

        public void SetState(enumState state)
        {
            _state = state;
        }

        public enumState GetState()
        {
            return _state;
        }

        public bool sureInstallApk()
        {
            return _state == enumState.State_NotifyInstallApk;
        }

        // 更新当前进度文件下载的进度
        public void SetCurStepSize(int nSize)
        {
            nCurStepSize = nSize;
        }

        // 设置当前进度文件下载进度
        public void SetCurStepWWW(WWW www)
        {
            _wwwCurStep = www;
        }

        public void SetDownloadWWW(int sessionIndex, UnityEngine.WWW www, int size)
        {
            _downloadingMgr.SetWWW(sessionIndex, www, size);
        }

        public bool CanStartUpdate()
        {      // 开始时、失败时、结束时均可再开启
            if (_state == enumState.State_Ready || _state == enumState.State_Failed || _state == enumState.State_UpdateOver)
            {
                return true;
            }
            return false;
        }

        bool IsMoreToDownload()
        {
            return _toDownload != null && _toDownload.Count > 0;
        }

        /// <summary>
        /// Stores the message for the error property before the listener runs, so the listener can
        /// read it.
        /// </summary>
        public void OnUpdateFailed(string error)
        {
            Log.Log.AutoUpdate.Print("OnUpdateFailed:{0}", new string[] { error });
            SetState(enumState.State_Failed);
            _error = error;
            if (_listener != null)
            {
                _listener.OnUpdateFailed();
            }
        }

        /// <summary>
        /// The order matters. The state becomes UpdateOver first, so IsUpdateOver is already true
        /// when the listener runs. The session records are cleared after that.
        /// </summary>
        public void OnUpdateOver(bool isAllOver = false)
        {
            SetState(enumState.State_UpdateOver);
            // Moves downloading.ini over localfiles.ini; if no file was downloaded,
            // downloading.ini does not exist and localfiles.ini stays as it is.
            SaveNewLocalini();
            if (_listener != null)
            {
                _listener.OnUpdateTick();
                _listener.OnUpdateOver();
            }
            // 必须清理，不然会有老的文件记录丢出结果。
            _downloadingMgr.Clear();
            // Only the end of a file download passes true, which also starts the launcher through
            // CyriZoApp.
            if (isAllOver)
            {
                CyriZoApp.It.InitLuncher();
            }
        }

        public void OnBeginUnzip()
        {
        }

        public void OnUnzipTick(float fProgress)
        {
        }

        public void OnEndUnzip()
        {
        }

        /// <summary>
        /// 开始更新服务器列表
        /// </summary>
        public void BeginUpdateServerList()
        {
            // BeginReadPatchIni only queues TaskReadPatchIni. OnServerListUpdated then runs right
            // away in the same call, so the version check and OnUpdateOver(false) happen before
            // that task runs.
            SetState(enumState.State_UpdateServerList);
            BeginReadPatchIni();
            OnServerListUpdated(); 
        }

        public void OnServerListUpdated()
        {
            BeginCheckVersion();
        }

        public void BeginCheckVersion() //检查版本
        {
            SetState(enumState.State_CheckVersion);
            // Ends the check at once with the UpdateOver state and no launcher start.
            It.OnUpdateOver(false);
        }

        /// <summary>
        /// Prepares the counters so that GetTotalMax reports 1 and progress is measured against
        /// apkSize before the listener shows the prompt.
        /// </summary>
        public void NotifyDownloadApk()
        {
            _nPatchNum = 1;
            _nPatchDownloaded = 0;
            _nSizeDownloaded = 0;
            _nTotalPatchSize = apkSize;
            SetCurStepSize(apkSize);

            if (_listener != null)
            {
                _listener.OnNotifyDownloadApk();
            }
        }

        /// <summary>
        /// 确认信息-更新
        /// </summary>
        public void ConfirmDownloadAPK()
        {
            // Restarts speed measurement so bytes from an earlier step don't count toward this
            // download.
            _speed.Reset();

            SetState(enumState.State_UpdateApk);
            CoroutineDriver.It.AddTask(new TaskUpdateApk());

        }

        public void BeginInstallApk()
        {
            SetState(enumState.State_NotifyInstallApk);

            if (_listener != null)
            {
                _listener.OnNotifyInstallApk();
            }
        }

        //通知安装APK
        public void ContinueInstallApk()
        {
            // Takes effect only after BeginInstallApk, so a call in any other state does nothing.
            if (_state != enumState.State_NotifyInstallApk)
            {
                return;
            }

            SetState(enumState.State_UpdateOver);
            _platformUpdater.BeginUpdateInstallPackage();
        }

        /// <summary>
        /// 读取配置信息patchini
        /// </summary>
        public void BeginReadPatchIni()
        {
            // Clears and reloads localfiles.ini and downloading.ini before the patch task compares
            // them with the server list.
            InitLocalFileList();   //加载本地数据的记录  与服务器进行数据的对比 以进行更新的操作
            SetState(enumState.State_ReadPatchIni);
            CoroutineDriver.It.AddTask(new TaskReadPatchIni());          //加载进度   解压完成后比较修改时间
        }

        /// <summary>
        /// 开始请求下载配置文件//toDownload为所有配置文件的信息
        /// </summary>
        /// <param name="toDownload"></param>
        public void BeginDownload(List<DownloadInfo> toDownload)
        {
            // The state is set first because Update counts DownloadingMgr bytes only in
            // State_DownloadFiles.
            SetState(enumState.State_DownloadFiles);
            _toDownload = toDownload;

            _nPatchNum = 0;
            _nTotalPatchSize = 0;
            _nPatchDownloaded = 0;
            _nSizeDownloaded = 0;

            // Resets the sessions before the listener is told, because the listener may call
            // ConfirmDownload straight away.
            _downloadingMgr.Init();

            foreach (DownloadInfo d in toDownload)
            {
                ++_nPatchNum;
                // Sums DownloadInfo.nSize so GetTotalProgress can divide downloaded bytes by this
                // total.
                _nTotalPatchSize += d.nSize;            //计算下载的品的数目、下载补丁包的总大小
                Log.Log.AutoUpdate.Print("to download:" + (d.version != null ? d.version.ToString() : d.fileName));
            }

            if (_listener != null)
            {
                _listener.OnNeedUpdate();   //刷新现实  文件个数  文件的大小    下载的过程不可以进行其他的操作
            }
        }

        //接收确认下载的消息
        public void ConfirmDownload()
        {
            // Resets the speed meter, then starts as many downloads as there are idle sessions.
            _speed.Reset();
            CheckDownload();
        }

        /// <summary>
        /// Runs after every completion and every error. It fails the update only when the error
        /// limit is reached and no session is still busy, so the transfers already running can
        /// finish first.
        /// </summary>
        void CheckDownload()
        {
            // 记着检查所有文件已下载完毕，然后更新patch.ini
            if (IsReachMaxErrorTimes() && _downloadingMgr.IsAllIdle()) //下载一定的次数失败以后进行提示结果并返回
            {
                OnUpdateFailed("download error!");
            }
            else
            {
                // Starts a file on every idle session while any files remain queued; once the error
                // limit is reached none starts, so the sessions drain and the update fails.
                while (!IsReachMaxErrorTimes() && _downloadingMgr.GetIdleNum() > 0 && IsMoreToDownload())
                {
                    Debug.Log(_downloadingMgr.GetIdleNum() + " ");
                    DownloadNext();                     //循环下载
                }

                // The update ends successfully only when every session is idle and nothing is
                // queued; a file that failed and was queued again keeps this false.
                if (_downloadingMgr.IsAllIdle() && IsMoreToDownload() == false)
                {
                    Debug.Log("down over..");
                    OnUpdateOver(true);
                }
            }
        }

        /// <summary>
        /// The two early returns guard against calls when the queue is empty or no session is free;
        /// the -1 check covers AllocDownloading finding no session.
        /// </summary>
        void DownloadNext()     //下载补丁文件
        {
            if (_toDownload.Count == 0)
            {
                return;
            }

            if (_downloadingMgr.GetIdleNum() == 0)
            {
                return;
            }

            int sessionIndex = _downloadingMgr.AllocDownloading();
            if (sessionIndex == -1)
            {
                return;
            }
            // Takes from the front of the queue. The displayed count is the number started, not
            // finished: with 5 files and 3 left, it shows 2/5 and a progress of 0.4.
            DownloadInfo d = _toDownload[0];
            _toDownload.RemoveAt(0);

            CyriZoApp.It.Log(String.Format("正在下载配置文件...({1}/{0})",
                _nPatchNum, _nPatchNum - _toDownload.Count));
            CyriZoApp.It.SetProgress((_nPatchNum - _toDownload.Count) / (_nPatchNum * 1.0f));
            // The download runs as a coroutine and reports back later through OnOneDownloadOver or
            // OnDownloadError with the same sessionIndex.
            CoroutineDriver.It.StartCoroutine(new TaskDownload(d, sessionIndex).execute());
        }

        public void OnOneDownloadOver(DownloadInfo info, int sessionIndex)
        {
            // This is checked before FreeDownloading, because CheckDownload can give the session
            // to a new file.
            bool bIsIndicatorSession = sessionIndex == _downloadingMgr.GetIndicatorSession();
            Debug.LogFormat("Download Over,session:" + "{0},file:{1}", sessionIndex, info.fileName);
            {
                ClearErrorTimes();
                // The size from DownloadInfo is added, not the bytes actually received, so
                // GetTotalProgress reaches 1 when all listed files are done.
                _nSizeDownloaded += info.nSize;
                _nPatchDownloaded++;
                SaveDownloaded(info, true);
            }
            // The session must be freed before CheckDownload, or it would not be counted as idle
            // and the queue could stall.
            _downloadingMgr.FreeDownloading(sessionIndex);
            CheckDownload();

            if (_listener != null && bIsIndicatorSession)
            {
                _listener.OnUpdateTick();
            }
        }

        //下载补丁包失败---下载过程中出错的处理
        public void OnDownloadError(DownloadInfo info, int sessionIndex)
        {
            Debug.LogFormat("Download Error,session:" + "{0},file:{1}", sessionIndex, info.fileName);
            // A failed file is sent to the back of the queue, so other files are tried first;
            // ninth failures without a success stop new starts in CheckDownload.
            IncErrorTimes();
            _downloadingMgr.FreeDownloading(sessionIndex);
            _toDownload.Add(info); //记录下载出错的文件  最后在进行尝试下载
            CheckDownload();
        }

        // 下载完全部文件后保存patchini
        void SaveLocalPatchIni()
        {
            // Copies the remote version into UpdateCfg's local version by going through its string
            // form, then stores the same version and the patch ini MD5 for LoadLocalPatchIni.
            UpdateCfg.It.dataLocalVersion.LoadFromString(remoteDataVersion.ToString());
            string path = UpdateCfg.It.GetTargetPath() + LOCAL_DVERSIONINI;
            SimpleIniFile iniFile = new SimpleIniFile();
            iniFile.SetString("dataversion", remoteDataVersion.ToString());
            iniFile.SetString("patchinimd5", remotePatchIniMD5);
            iniFile.Save(path);
        }

        /// <summary>
        /// A missing file leaves UpdateCfg as it is; a parse error is logged and the rest of the
        /// load is skipped.
        /// </summary>
        void LoadLocalPatchIni()
        {
            string path = UpdateCfg.It.GetTargetPath() + LOCAL_DVERSIONINI;
            if (File.Exists(path) == false)
            {
                return;
            }

            try
            {
                SimpleIniFile iniFile = new SimpleIniFile();
                iniFile.Load(path);
                UpdateCfg.It.dataLocalVersion.LoadFromString(iniFile.GetString("dataversion", string.Empty));
                UpdateCfg.It.md5PatchIniFile = iniFile.GetString("patchinimd5", string.Empty);
            }
            catch (System.Exception ex)
            {
                Debug.LogError(ex);
                VeldaVel.Util.SystemUtil.LogHandledException(ex);
            }
        }

        /// <summary>
        /// Maps a file name to the hash recorded in localfiles.ini; the first line for a name wins.
        /// </summary>
        private Dictionary<String, String> _localFileHash = new Dictionary<string, string>();
        /// <summary>
        /// Starts with every file named in localfiles.ini. Callers remove the files they keep with
        /// RemoveFromDeleteList, and DeleteOldFiles removes whatever is left.
        /// </summary>
        private HashSet<String> _filesToDelete = new HashSet<string>();

        delegate void InitLoadingFunc();
        delegate void LineLoaded(string[] components);

        //加载数据  //
        private void LoadLocalFiles()
        {
            // Runs only once per InitLocalFileList, because of the _localFilesLoaded flag.
            LoadTextFileLines(
                new InitLoadingFunc(LocalFileLoadInit),
                new LineLoaded(LocalFileLineLoaded),
                LOCAL_PATCHINI,
                ref _localFilesLoaded);
        }

        // 加载记录的数据与现有的数据是否一致 localfile.ini
        private void LocalFileLineLoaded(string[] components)
        {
            // Expects hash,fileName. A line with a comma in the name splits into more than two
            // parts and is skipped, as is a line with a blank hash.
            if (components.Length != 2 || components[0].Trim().Length == 0)
            {
                return;
            }

            //通过判断key  和value值的数据  以减轻下载的压力
            if (_localFileHash.ContainsKey(components[1]) == false)
            {
                _localFileHash.Add(components[1], components[0]);
                _filesToDelete.Add(components[1]);
            }//否则说明是补丁包的也就是HashCode不同 下载
        }

        private void LocalFileLoadInit()
        {
            _localFileHash.Clear();
        }

        /// <summary>
        /// Does nothing if the file is not in the set.
        /// </summary>
        public void RemoveFromDeleteList(string file)
        {
            if (_filesToDelete.Contains(file))
            {
                _filesToDelete.Remove(file);
            }
        }

        bool _localFilesLoaded = false;
        bool _downloadingFileLoaded = false;
        public void InitLocalFileList()
        {
            // Resets both flags so that both files are read again on each new update.
            _downloaded.Clear();
            _localFileHash.Clear();
            _filesToDelete.Clear();
            _localFilesLoaded = false;
            _downloadingFileLoaded = false;

            LoadLocalFiles();       //加载数据的本地记录
            LoadDownloadingFile();  //加载补丁包文件  localfile.ini    数据出现问题的数据 以进行下载 补丁包区分
            //装载下载好的文件补丁文件//【比较是否下载完成】
        }

        /// <summary>
        /// Delete failures are logged for each file and do not stop the loop.
        /// </summary>
        private void DeleteOldFiles()
        {
            String path = null;
            Log.Log.AutoUpdate.Print("total to delete:{0}", new object[] { _filesToDelete.Count });

            foreach (string file in _filesToDelete)
            {
                path = UpdateCfg.It.GetTargetPath() + file;
                if (File.Exists(path))
                {
                    try
                    {
                        File.Delete(path);
                        Log.Log.AutoUpdate.Print("remove file:{0}", new object[] { path });
                    }
                    catch (System.Exception ex)
                    {
                        Util.SystemUtil.LogHandledException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string for a file that has no record.
        /// </summary>
        public string GetLocalFileHash(string file)
        {
            string f = file;
            if (_localFileHash.ContainsKey(f))
            {
                return _localFileHash[f];
            }
            return String.Empty;
        }

        /// <summary>
        /// Hashes localfiles.bak; UpdaterUtil.FileMD5 returns an empty string if that file is
        /// missing.
        /// </summary>
        public string GetTempPatchIniMD5()
        {
            return UpdaterUtil.FileMD5(UpdateCfg.It.GetTargetPath() + LOCAL_BAK_PATCHINI);
        }
        
        /// <summary>
        /// Records a finished file in memory and in downloading.ini. The name is stored without its
        /// .zip suffix, so IsDownloadedBefore must be called with the final name.
        /// </summary>
        public void SaveDownloaded(DownloadInfo info, bool bRealDownloaded = true)
        {
            string path = UpdateCfg.It.GetTargetPath() + downloadingFile;

            string finalFileName = UpdaterUtil.GetTargetFinalFileName(info.fileName);
            // If the name is already present, the first hash is kept, but a new line is still
            // appended below.
            if (_downloaded.ContainsKey(finalFileName) == false)
            {
                _downloaded.Add(finalFileName, info.hash);
            }
            else
            {
                Debug.Log(string.Format("File[{0}]: {1} was already downloaded.", info.hash, info.fileName));
            }

            // 对于资源厂里能找到的资源，删除之（未下载的不需要理会）
            if (bRealDownloaded)
            {
                // For example, "ui/main.assetbundle" removes "ui/main" from ABWhere, so that
                // bundle is no longer treated as an earlier copy.
                RemoveFromABWhere(finalFileName);
            }
            try
            {
                // Append mode adds to downloading.ini and creates it if missing; a write error is
                // logged and does not stop the download flow.
                using (System.IO.FileStream stream = new System.IO.FileStream(path, FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(stream))
                    {
                        sw.WriteLine("{0},{1}", info.hash, finalFileName);
                        sw.Flush();

                        sw.Close();
                        stream.Close();
                    }
                }

            }
            catch (System.Exception ex)
            {
                Debug.LogError(ex);

            }

            // 保存当前的信息（已下载并且更新成功的文件）
        }

        private void LoadDownloadingFile()
        {
            LoadTextFileLines(
                new InitLoadingFunc(OnDownloadingFileLineLoading),
                new LineLoaded(OnDownloadingFileLineLoaded),
                downloadingFile,
                ref _downloadingFileLoaded);
        }

        /// <summary>
        /// Same hash,fileName format as SaveDownloaded writes. It fills _downloaded with name to
        /// hash, and the first line for a name wins.
        /// </summary>
        private void OnDownloadingFileLineLoaded(string[] components)
        {
            if (components.Length != 2 || components[0].Trim().Length == 0)
            {
                return;
            }

            if (_downloaded.ContainsKey(components[1]) == false)
            {
                _downloaded.Add(components[1], components[0]);
            }
        }

        private void OnDownloadingFileLineLoading()
        {
            _downloaded.Clear();
        }

        /// <summary>
        /// Keyed by the final name, without .zip.
        /// </summary>
        public bool IsDownloadedBefore(string file)
        {
            return _downloaded.ContainsKey(file);
        }

        void SaveNewLocalini()
        {
            string src = UpdateCfg.It.GetTargetPath() + downloadingFile;
            string dtt = UpdateCfg.It.GetTargetPath() + LOCAL_PATCHINI;

            UpdaterUtil.RenameFile(src, dtt);
        }

        /// <summary>
        /// Maps a final file name to its hash. It is filled from downloading.ini and by
        /// SaveDownloaded.
        /// </summary>
        private Dictionary<String, String> _downloaded = new Dictionary<String, String>();

        /// <summary>
        /// Reads a file under the target path one line at a time and splits each line on commas.
        /// </summary>
        private static void LoadTextFileLines(
                InitLoadingFunc initLoadingFunc,
                LineLoaded loadedFunc,
                string filePath,
            ref bool loaded)
        {
            // The flag is set before the file is read, so a missing or empty file still counts as
            // loaded until the caller resets the flag.
            if (loaded)
            {
                return;
            }
            loaded = true;

            if (initLoadingFunc != null)
            {
                initLoadingFunc();
            }

            string path = UpdateCfg.It.GetTargetPath() + filePath;
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                if (lines == null || lines.Length == 0)
                {
                    return;
                }

                string[] components = null;
                foreach (var line in lines)
                {
                    // Split keeps empty parts, so "a,b," gives three parts and the line handlers
                    // skip it.
                    components = line.Split(',');

                    if (loadedFunc != null)
                    {
                        loadedFunc(components);
                    }
                }
            }
        }

        // 资源厂，加载final.zip后调用
        void RemoveFromABWhere(string file)
        {
            // Uses the first ".assetbundle" in the name and cuts everything from there on; names
            // without it are ignored.
            int nIndex = file.IndexOf(".assetbundle");
            if (nIndex == -1) return;

            Struct.Singleton<ABWhere>.It.RemoveFile(file.Substring(0, nIndex));
            Struct.Singleton<ABWhere>.It.SaveToFile();
        }

        /// <summary>
        /// Same name rule as RemoveFromABWhere: "x.assetbundle" is looked up as "x", and any other
        /// file returns false.
        /// </summary>
        public bool IsABAndInStreaming(string file)
        {
            int nIndex = file.IndexOf(".assetbundle");
            if (nIndex == -1) return false;

            string abFile = file.Substring(0, nIndex);
            return Struct.Singleton<ABWhere>.It.IsABInStreaming(abFile);
        }

    }//end Updater class

}//end namespace


namespace VeldaVel.God
{
    using VeldaVel.AutoUpdate;

    /// <summary>
    /// OnNeedUpdate confirms the download at once, so downloads start with no prompt; the other
    /// callbacks do nothing.
    /// </summary>
    public class UpdaterListener : IUpdaterListener
    {
        public void OnNotifyDownloadApk() { }

        public void OnNotifyInstallApk() { }

        public void OnNeedUpdate()
        {
            Updater.It.ConfirmDownload();   //确认下载数据
        }

        public void OnUpdateFailed() { }

        public void OnUpdateOver() { }
    
        public void OnBeginUnzip() {}

        public void OnUnzipTick() { }

        public void OnEndUnzip() { }

        public void OnUpdateTick() { }
    }
}

namespace VeldaVel.AutoUpdate
{
    public class UpdaterUtil
    {
        /// <summary>
        /// 保存下载好的文件
        /// </summary>
        /// <param name="www">下载完毕的对象</param>
        /// <param name="fn">下载地址</param>
        /// <returns>操作状态</returns>
        public static bool SaveWWWToFile(UnityEngine.WWW www, String fn)
        {
            try
            {
                return SaveBytesToFile(www.bytes, fn);
            }
            catch (System.Exception ex)
            {
                Debug.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// 数据保存到本地的操作  byts 的数据   将bytes的数据写入本地路径fn操作
        /// </summary>
        /// <param name="bytes">该文件的相关byte[]数据</param>
        /// <param name="fn">保存的路径</param>
        /// <returns>操作的状态</returns>
        public static bool SaveBytesToFile(byte[] bytes, String fn)
        {
            // Creates the missing folders and overwrites any existing file. It returns false on an
            // exception and does not rethrow.
            String path = fn;
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (Directory.Exists(dir) == false)
                {
                    Directory.CreateDirectory(dir);
                }

                FileStream fs = File.Open(path, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(fs);

                writer.Write(bytes);
                writer.Close();
                fs.Close();

                Log.Log.AutoUpdate.Print(path + " saved");
            }
            catch (System.Exception ex)
            {
                Util.SystemUtil.LogHandledException(ex);
                Log.Log.AutoUpdate.Print(path + " save failed ");
                Log.Log.AutoUpdate.Print(@"Exception:{0}", new String[] { ex.ToString() });
                Debug.Log(path + " save failed ");
                Debug.Log(ex);
                return false;
            }
            return true;
        }

        //MD5  获得MD5值通过比较本地已下载的文件
        public static string FileMD5(string fileName)
        {
            // Returns the 32-character lowercase hex MD5, or an empty string when the file is
            // missing or cannot be read.
            String value = String.Empty;
            try
            {
                if (File.Exists(fileName) == false)
                {
                    return value;
                }

                System.IO.FileStream fileStream = new FileStream(fileName, FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
                byte[] hashValue = md5.ComputeHash(fileStream);
                fileStream.Close();

                System.Text.StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashValue.Length; i++)
                {
                    sb.Append(hashValue[i].ToString("x2"));
                }

                value = sb.ToString();
            }
            catch (System.Exception ex)
            {
                Util.SystemUtil.LogHandledException(ex);
            }
            return value;
        }

        /// <summary>
        /// 解压资源文件
        /// </summary>
        /// <param name="fn">文件zip的压缩包</param>
        /// <param name="DestFolder">解压缩输出的目的路路径（文件夹）</param>
        public static IEnumerator UnZipFiles(String fn, String DestFolder)
        {
            // Extracts every entry of the zip under DestFolder, keeping the folder layout inside
            // the zip.
            using (FileStream fileStream = new FileStream(fn, FileMode.Open, FileAccess.Read))
            {
                using (var zipInputStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fileStream))
                {
                    ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry;

                    //遍历Zip源文档    
                    while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        // 创建目标所在的路径  
                        string fileName = Path.Combine(DestFolder, zipEntry.Name);
                        // Skips entries whose combined path leads outside DestFolder, such as
                        // names starting with "../".
                        if (IsInsideFolder(DestFolder, fileName) == false)
                        {
                            Log.Log.AutoUpdate.Print("skip zip entry:{0}", new String[] { zipEntry.Name });
                            continue;
                        }
                        string filePath = Path.GetDirectoryName(fileName);
                        Directory.CreateDirectory(filePath);

                        // Cancel is checked once per entry, before its target file is opened.
                        if (IsAborting()) // cancel unzip
                        {
                            break;
                        }

                        //将Zip源文件的内容写到目标文件中  
                        BinaryWriter bw = new BinaryWriter(File.Open(fileName, FileMode.Create));

                        //读取压缩文件的内容  
                        int nSize = 4096;
                        // Copies the entry in 4096-byte chunks until Read returns 0.
                        byte[] data = new byte[nSize];
                        while (true)
                        {
                            nSize = zipInputStream.Read(data, 0, data.Length);
                            if (nSize > 0)
                            {
                                bw.Write(data, 0, nSize);
                            }
                            else
                            {
                                break;
                            }
                        }
                        bw.Close();
                    }
                }
                // The whole archive is extracted in the first MoveNext; this single yield comes
                // after the last entry, and the streams close when the enumerator resumes or is
                // disposed.
                yield return null;
            }
        }

        /// <summary>
        /// Strips a trailing ".zip" of any letter case: "a/b.assetbundle.ZIP" becomes
        /// "a/b.assetbundle"; other names are returned unchanged.
        /// </summary>
        public static string GetTargetFinalFileName(String file)
        {
            String value = file;
            if (value.EndsWith(@".zip", StringComparison.InvariantCultureIgnoreCase))
            {
                value = value.Substring(0, value.Length - 4);   //.zip除去
            }
            return value;
        }

        public static string GetTargetFullPath(string path)
        {
            return UpdateCfg.It.GetTargetPath() + path;     //persistentDataPath/data/path
        }

        /// <summary>
        /// An existing destination is deleted first because File.Move throws when the target
        /// exists. If src is missing, nothing changes.
        /// </summary>
        public static void RenameFile(string src, string dst)
        {
            if (File.Exists(src))
            {
                // 只有目标文件存在的时候才执行删除动作
                if (File.Exists(dst))
                {
                    File.Delete(dst);
                }
                File.Move(src, dst);
            }
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Reads the flag set by Updater.Cancel; this needs Updater.It to be set.
        /// </summary>
        private static bool IsAborting()
        {
            return Updater.It.bIsCancel;
        }

        /// <summary>
        /// Both paths are made absolute, and a separator is added to the base, so "/data" does not
        /// match "/database/x". The prefix test is ordinal and case-sensitive.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) == false
                && baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()) == false)
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            string targetFull = Path.GetFullPath(path);
            return targetFull.StartsWith(baseFull, StringComparison.Ordinal);
        }
    }
}
