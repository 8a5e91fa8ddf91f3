namespace VeldaVel.AutoUpdate
{
    /// <summary>
    /// Installs the package that TaskUpdateApk saved as &lt;target&gt;install.apk.
    /// </summary>
    public abstract class PlatformUpdater
    {
        public virtual void Init()
        {
        }

        public abstract void BeginUpdateInstallPackage();
    }

    public class AndriodUpdater : PlatformUpdater
    {
        public override void BeginUpdateInstallPackage()
        {
            UnityAndroidUtils.installApk(UpdateCfg.It.GetTargetPath() + "install.apk");
        }
    }
}
