/*
 * Boots the program and checks that it reads the app config's update root and makes the app
 * object.
 */
using UnityEngine;
using Xunit;

public class BootTests
{
    [Fact]
    public void BootReadsTheAppConfig()
    {
        Host.Start();
        Assert.True(Host.RunUntil(() => VeldaVel.AutoUpdate.UpdateCfg.It.updateRoot == "http://127.0.0.1:8000/", 30));
        Assert.NotNull(CyriZoApp.It);
    }
}
