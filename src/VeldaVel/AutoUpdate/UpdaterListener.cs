
namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// 更新器状态
    /// </summary>
    public enum enumState
    {
        /// <summary>
        /// Only State_Ready has an explicit value, so inserting a state renumbers every state after
        /// it.
        /// </summary>
        State_Ready = 0,		// 准备开始
        State_UpdateServerList,	// 刷新服务器列表
        State_CheckVersion,		// 检查版本
        State_UpdateApk,		// 暂时没用到
        State_NotifyInstallApk,	// 暂时没用到（提示安装新包）
        State_ReadPatchIni,		// 暂时没用到
        State_DownloadFiles,	// 下载文件Index
        State_UpdateOver,		// 更新完毕，开始进入游戏
        State_Failed			// 更新失败
    };

    /// <summary>
    /// 更新器回调函数
    /// </summary>
	public interface IUpdaterListener
	{
		void OnNotifyDownloadApk();
		void OnNotifyInstallApk();
		void OnNeedUpdate();
		void OnUpdateFailed();
		void OnUpdateOver();
		void OnUpdateTick();
		void OnBeginUnzip();
		void OnUnzipTick();
		void OnEndUnzip();
	}
}
