// Does the host's part: the game's frames read the controller, the PlayHaven service calls the
// handlers, and an uninitialised challenge state is printed. The arguments are the buttons that
// the stand-in controller holds on the iPhone player.
using System;
using System.Runtime.InteropServices;
using PlayHaven;
using UnityEngine;

// Builds one line from every button read plus the controller count, tagged with when and the
// current platform. It polls nothing itself, so it shows whatever the reads give for the state the
// lines before it left.
void Print(string when)
{
    Console.WriteLine($"{when} on {Application.platform}: A={IOSGameController.IOSControlerGetButtonA()}"
        + $" B={IOSGameController.IOSControlerGetButtonB()} X={IOSGameController.IOSControlerGetButtonX()}"
        + $" Y={IOSGameController.IOSControlerGetButtonY()} R1={IOSGameController.IOSControlerR1()}"
        + $" PadLeft={IOSGameController.IOSControlerGetPadLeft()} PadRight={IOSGameController.IOSControlerGetPadRight()}"
        + $" PadUp={IOSGameController.IOSControlerGetPadUp()} PadDown={IOSGameController.IOSControlerGetPadDown()}"
        + $" PadUpOnce={IOSGameController.IOSControlerGetPadUpOnce()} Pause={IOSGameController.IOSControlerPause()}"
        + $" Controllers={IOSGameController.IOSControlerGetControllerCount()}");
}

// This runs on the default LinuxEditor platform before standInController holds anything, and
// OffIPhoneNothingIsRead expects all reads false and a count of -1 here.
IOSGameController.IOSControlerGetState();
Print("Frame");
// The platform must be switched before the next poll, because the tests show that a poll made off
// iPhone reaches nothing.
Application.platform = RuntimePlatform.IPhonePlayer;
// The arguments are joined into one space-separated string of button names; running with A PadUp
// holds A and PadUp on one controller.
standInController(1, string.Join(" ", args));
IOSGameController.IOSControlerGetState();
Print("Frame");
// This is a second poll with nothing changed, so the two printed lines can be compared, for
// example for PadUpOnce.
IOSGameController.IOSControlerGetState();
Print("Next frame");
// The tests show that the button reset leaves Pause set, and only the pause reset clears it.
IOSGameController.IOSControlerResetButtonState();
IOSGameController.IOSControlerResetPauseButton();
Print("After the resets");

// These are plain lambdas that print their arguments; calling them directly exercises only the
// delegate signatures.
DidDisplayContentHandler displayed = id => Console.WriteLine($"Request {id}: content displayed");
ErrorHandler failed = (id, error) => Console.WriteLine($"Request {id}: {error}");
RequestCompletedHandler completed = id => Console.WriteLine($"Request {id}: completed");
BadgeUpdateHandler badge = (id, text) => Console.WriteLine($"Request {id}: badge {text}");
DismissHandler dismissed = (id, type) => Console.WriteLine($"Request {id}: dismissed, {type}");
PurchasePresentedTriggerHandler presented = (id, purchase) => Console.WriteLine($"Request {id}: {purchase} presented");
completed(1);
displayed(1);
badge(1, "3");
presented(1, new Purchase());
dismissed(1, DismissType.PHPublisherNativeCloseButtonTriggeredDismiss);
failed(2, new Error());

// The default is the enum's zero value, which ScriptsTests expects to be Invalid.
Console.WriteLine($"Uninitialised challenge state: {default(GameCenterChallengeState)}");

[DllImport("__Internal")]
static extern void standInController(int count, string held);
