/*
 * Checks that the IOSGameController reads follow Application.platform and the buttons set through
 * standInController. Off iPhone, every read is false and the count is -1; on iPhone, each read
 * gives what was held at the last IOSControlerGetState poll. Held builds the expected values and
 * Reads the actual ones in the same Names order, so one Assert.Equal compares all ten.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

// All IOSGameController tests stay in this class: Application.platform and the stand-in
// controller (stubs/native) are shared state.
public class IOSGameControllerTests : IDisposable
{
    [DllImport("__Internal")]
    static extern void standInController(int count, string held);

    /// <summary>
    /// The order must match the order in Reads, because Held and Reads are compared element by
    /// element.
    /// </summary>
    static readonly string[] Names = { "A", "B", "X", "Y", "R1", "PadLeft", "PadRight", "PadUp", "PadDown", "Pause" };

    // Leaves no controller, nothing polled and no pause for the next test, on the editor platform.
    public void Dispose()
    {
        // The platform goes to iPhone first, because off iPhone the poll and resets do nothing;
        // only then are the empty controller and the resets applied, before the editor default is
        // restored.
        Application.platform = RuntimePlatform.IPhonePlayer;
        standInController(0, "");
        IOSGameController.IOSControlerGetState();
        IOSGameController.IOSControlerResetButtonState();
        IOSGameController.IOSControlerResetPauseButton();
        Application.platform = RuntimePlatform.LinuxEditor;
    }

    /// <summary>
    /// Held("A", "Pause") gives true at index 0 and index 9 and false elsewhere; Held() gives ten
    /// false values.
    /// </summary>
    static bool[] Held(params string[] held)
    {
        return Names.Select(held.Contains).ToArray();
    }

    // The ten reads, in the order of Names.
    static bool[] Reads()
    {
        return new[] {
            IOSGameController.IOSControlerGetButtonA(), IOSGameController.IOSControlerGetButtonB(),
            IOSGameController.IOSControlerGetButtonX(), IOSGameController.IOSControlerGetButtonY(),
            IOSGameController.IOSControlerR1(), IOSGameController.IOSControlerGetPadLeft(),
            IOSGameController.IOSControlerGetPadRight(), IOSGameController.IOSControlerGetPadUp(),
            IOSGameController.IOSControlerGetPadDown(), IOSGameController.IOSControlerPause() };
    }

    [Fact]
    public void OffIPhoneNothingIsRead()
    {
        // The buttons are held while still on the editor platform, so the poll and resets below
        // are the off-iPhone path.
        standInController(1, "A PadUp Pause");
        IOSGameController.IOSControlerGetState();
        IOSGameController.IOSControlerResetButtonState();
        IOSGameController.IOSControlerResetPauseButton();
        Assert.Equal(Held(), Reads());
        Assert.False(IOSGameController.IOSControlerGetPadUpOnce());
        Assert.Equal(-1, IOSGameController.IOSControlerGetControllerCount());

        // The poll above did not reach the device either.
        Application.platform = RuntimePlatform.IPhonePlayer;
        // Even on iPhone the reads stay false, so the earlier poll stored nothing.
        Assert.Equal(Held(), Reads());
    }

    [Fact]
    public void OnIPhoneTheReadsGiveWhatWasHeldAtThePoll()
    {
        Application.platform = RuntimePlatform.IPhonePlayer;
        standInController(1, "A PadUp Pause");
        IOSGameController.IOSControlerGetState();
        Assert.Equal(Held("A", "PadUp", "Pause"), Reads());
        Assert.Equal(1, IOSGameController.IOSControlerGetControllerCount());
        Assert.True(IOSGameController.IOSControlerGetPadUpOnce());
        // PadUpOnce gives true only on its first read after a poll.
        Assert.False(IOSGameController.IOSControlerGetPadUpOnce());

        // The button reset clears every read except Pause.
        IOSGameController.IOSControlerResetButtonState();
        Assert.Equal(Held("Pause"), Reads());
        IOSGameController.IOSControlerResetPauseButton();
        Assert.Equal(Held(), Reads());
    }

    [Fact]
    public void OnIPhoneEachReadAnswersToItsOwnButton()
    {
        Application.platform = RuntimePlatform.IPhonePlayer;
        foreach (var name in Names)
        {
            standInController(1, name);
            // This clears a pause left from an earlier name before each poll, so only the current
            // name reads true.
            IOSGameController.IOSControlerResetPauseButton();
            IOSGameController.IOSControlerGetState();
            Assert.Equal(Held(name), Reads());
        }
    }
}
