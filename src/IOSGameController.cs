/*
 * Exposes a native game controller library to Unity scripts as static methods, each forwarding one
 * call to a function linked into the iOS player binary. Every wrapper first checks that the app is
 * running as an iPhone player and calls the native function only then. Elsewhere, query methods
 * return a neutral value (false, or -1 for the controller count) and the command methods do
 * nothing. The class holds no state of its own: any controller or button state lives on the native
 * side, so results depend on what those native functions keep between calls.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class IOSGameController 
{
#region External Native Methods

    /// <summary>
    /// The "__Internal" library name makes Unity resolve these entry points from the app's own
    /// statically linked code on iOS, so each EntryPoint string must match the exported native
    /// symbol exactly.
    /// </summary>
    [DllImport ("__Internal", EntryPoint = "getControllerState")]
    private static extern void getControllerState();

    [DllImport ("__Internal", EntryPoint = "resetButtonState")]
    private static extern void resetButtonState();

    [DllImport ("__Internal", EntryPoint = "resetPauseButton")]
    private static extern void resetPauseButton();
	
    [DllImport ("__Internal", EntryPoint = "togglePause")]
    private static extern bool togglePause();

    
    [DllImport ("__Internal", EntryPoint = "getButtonA")]
    private static extern bool getButtonA();

    [DllImport ("__Internal", EntryPoint = "getButtonB")]
    private static extern bool getButtonB();

    [DllImport ("__Internal", EntryPoint = "getButtonX")]
    private static extern bool getButtonX();

    [DllImport ("__Internal", EntryPoint = "getButtonY")]
    private static extern bool getButtonY();

    [DllImport ("__Internal", EntryPoint = "getRightShoulderR1")]
    private static extern bool getRightShoulderR1();

    [DllImport ("__Internal", EntryPoint = "getPadLeft")]
    private static extern bool getPadLeft();
	
    [DllImport ("__Internal", EntryPoint = "getPadRight")]
    private static extern bool getPadRight();

    [DllImport ("__Internal", EntryPoint = "getPadUp")]
    private static extern bool getPadUp();

    [DllImport ("__Internal", EntryPoint = "getPadUpOnce")]
    private static extern bool getPadUpOnce();

    [DllImport ("__Internal", EntryPoint = "getPadDown")]
    private static extern bool getPadDown();
	
    [DllImport ("__Internal", EntryPoint = "getControllerCount")]
    private static extern int getControllerCount();
#endregion

    /// <summary>
    /// The platform check keeps editor and non-iOS builds from calling into a native library that
    /// is absent there, which would throw at runtime.
    /// </summary>
    public static void IOSControlerGetState()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            getControllerState();
        }
    }

    public static void IOSControlerResetButtonState()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            resetButtonState();
        }
    }

    public static void IOSControlerResetPauseButton()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            resetPauseButton();
        }
    }
    
    /// <summary>
    /// Off-device this returns false, the same value the native call may return, so callers cannot
    /// tell "not running on iOS" from a false native result.
    /// </summary>
    public static bool IOSControlerPause()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return togglePause();
        }
        return false;
    }
    
    /// <summary>
    /// Each button and pad wrapper follows the same pattern: the native bool is returned unchanged
    /// on iOS and false elsewhere. A new button therefore needs both an extern declaration above
    /// and a guarded wrapper like this one.
    /// </summary>
    public static bool IOSControlerGetButtonA()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getButtonA();
        }
        return false;
    }
    
    public static bool IOSControlerGetButtonB()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getButtonB();
        }
        return false;
    }
    
    public static bool IOSControlerGetButtonX()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getButtonX();
        }
        return false;
    }
    
    
    public static bool IOSControlerGetButtonY()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getButtonY();
        }
        return false;
    }
    
    
    public static bool IOSControlerR1()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getRightShoulderR1();
        }
        return false;
    }
    
    public static bool IOSControlerGetPadLeft()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getPadLeft();
        }
        return false;
    }
    
    public static bool IOSControlerGetPadRight()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getPadRight();
        }
        return false;
    }
    
    public static bool IOSControlerGetPadUp()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getPadUp();
        }
        return false;
    }
    
    public static bool IOSControlerGetPadUpOnce()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getPadUpOnce();
        }
        return false;
    }
    
    public static bool IOSControlerGetPadDown()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getPadDown();
        }
        return false;
    }
    
    /// <summary>
    /// Returns -1 off-device rather than 0, so a caller can separate "not on iOS" from an on-device
    /// count of zero.
    /// </summary>
    public static int IOSControlerGetControllerCount()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return getControllerCount();
        }
        return -1;
    }
}
