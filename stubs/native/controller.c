/* Stand-in for the native controller code of the iPhone build, not the device: the host sets the
   controllers with standInController, and the functions that IOSGameController calls read them. */
#include <string.h>

enum { A, B, X, Y, R1, PAD_LEFT, PAD_RIGHT, PAD_UP, PAD_DOWN, PAUSE, BUTTONS };
static const char *names[BUTTONS] = { "A", "B", "X", "Y", "R1", "PadLeft", "PadRight", "PadUp", "PadDown", "Pause" };
static int count, held, polled, paused, padUpSeen, padUpOnce;

/* Sets how many controllers are connected and the buttons held, by name, separated by spaces. */
void standInController(int connected, const char *list)
{
    count = connected;
    held = 0;
    while (list && *list) {
        size_t length = strcspn(list, " ");
        for (int i = 0; i < BUTTONS; i++)
            if (length == strlen(names[i]) && strncmp(list, names[i], length) == 0)
                held |= 1 << i;
        list += length;
        list += strspn(list, " ");
    }
}

void getControllerState(void)
{
    polled = count > 0 ? held : 0;
    if (polled & 1 << PAUSE)
        paused = 1;
    int padUp = (polled >> PAD_UP) & 1;
    if (padUp && !padUpSeen)
        padUpOnce = 1;
    padUpSeen = padUp;
}

void resetButtonState(void) { polled = 0; padUpOnce = 0; }
void resetPauseButton(void) { paused = 0; }
int togglePause(void) { return paused; }

static int polledButton(int button) { return (polled >> button) & 1; }
int getButtonA(void) { return polledButton(A); }
int getButtonB(void) { return polledButton(B); }
int getButtonX(void) { return polledButton(X); }
int getButtonY(void) { return polledButton(Y); }
int getRightShoulderR1(void) { return polledButton(R1); }
int getPadLeft(void) { return polledButton(PAD_LEFT); }
int getPadRight(void) { return polledButton(PAD_RIGHT); }
int getPadUp(void) { return polledButton(PAD_UP); }
int getPadDown(void) { return polledButton(PAD_DOWN); }

int getPadUpOnce(void)
{
    int once = padUpOnce;
    padUpOnce = 0;
    return once;
}

int getControllerCount(void) { return count; }
