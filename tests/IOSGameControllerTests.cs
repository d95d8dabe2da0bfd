using System;
using UnityEngine;
using Xunit;

// All IOSGameController tests stay in this class: Application.platform is shared state.
public class IOSGameControllerTests : IDisposable
{
    public void Dispose()
    {
        Application.platform = RuntimePlatform.LinuxEditor;
    }

    static void AssertReads(bool a, bool b, bool x, bool y, bool r1, bool left, bool right, bool up, bool down, bool pause)
    {
        Assert.Equal(new[] { a, b, x, y, r1, left, right, up, down, pause }, new[] {
            IOSGameController.IOSControlerGetButtonA(), IOSGameController.IOSControlerGetButtonB(),
            IOSGameController.IOSControlerGetButtonX(), IOSGameController.IOSControlerGetButtonY(),
            IOSGameController.IOSControlerR1(), IOSGameController.IOSControlerGetPadLeft(),
            IOSGameController.IOSControlerGetPadRight(), IOSGameController.IOSControlerGetPadUp(),
            IOSGameController.IOSControlerGetPadDown(), IOSGameController.IOSControlerPause() });
    }

    [Fact]
    public void OffIPhoneEveryReadIsNeutral()
    {
        IOSGameController.IOSControlerGetState();
        IOSGameController.IOSControlerResetButtonState();
        IOSGameController.IOSControlerResetPauseButton();
        AssertReads(false, false, false, false, false, false, false, false, false, false);
        Assert.False(IOSGameController.IOSControlerGetPadUpOnce());
        Assert.Equal(-1, IOSGameController.IOSControlerGetControllerCount());
    }
}
