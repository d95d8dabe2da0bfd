/*
 * Checks that a GameCenterChallengeState field left at its default equals Invalid, and that each
 * PlayHaven handler delegate type hands its arguments to a lambda unchanged.
 */
using PlayHaven;
using Xunit;

public class ScriptsTests
{
    /// <summary>
    /// This field is never assigned, so it holds the enum's zero value.
    /// </summary>
    GameCenterChallengeState uninitialised;

    [Fact]
    public void UninitialisedChallengeStateIsInvalid()
    {
        Assert.Equal(GameCenterChallengeState.Invalid, uninitialised);
    }

    [Fact]
    public void PlayHavenHandlersGetWhatTheyAreInvokedWith()
    {
        // Each handler writes its own slot, in the same order as the expected array below.
        var got = new object[6];
        var error = new Error();
        var purchase = new Purchase();
        DidDisplayContentHandler displayed = id => got[0] = id;
        ErrorHandler failed = (id, e) => got[1] = e;
        RequestCompletedHandler completed = id => got[2] = id;
        BadgeUpdateHandler badge = (id, b) => got[3] = b;
        DismissHandler dismissed = (id, d) => got[4] = d;
        PurchasePresentedTriggerHandler presented = (id, p) => got[5] = p;

        displayed(1);
        failed(2, error);
        completed(3);
        badge(4, "badge");
        dismissed(5, DismissType.PHPublisherNoContentTriggeredDismiss);
        presented(6, purchase);

        Assert.Equal(new object[] { 1, error, 3, "badge", DismissType.PHPublisherNoContentTriggeredDismiss, purchase }, got);
        // Unknown is zero, so default(DismissType) is Unknown.
        Assert.Equal(0, (int)DismissType.Unknown);
    }
}
