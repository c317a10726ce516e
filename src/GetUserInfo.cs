using UnityEngine;
using System.Runtime.InteropServices;

//## dev
public class GetUserInfo : MonoBehaviour
{
#if UNITY_IOS
    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeMacaddress();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetUDID();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetOpenUDID();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetSecureUDID();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetCurrentVersionString();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    static extern System.IntPtr UNativeGetCurrentBuildString();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetIOSVersionString();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    public static extern System.IntPtr UNativeGetCurrentPlatformName();
#else
    public static System.IntPtr UNativeMacaddress() { return Marshal.StringToHGlobalAnsi(Native.Device.GetMacAddress()); }
    public static System.IntPtr UNativeGetUDID() { return Marshal.StringToHGlobalAnsi(Native.Device.GetDeviceId()); }
    public static System.IntPtr UNativeGetOpenUDID() { return Marshal.StringToHGlobalAnsi(Native.Device.GetDeviceId()); }
    public static System.IntPtr UNativeGetSecureUDID() { return Marshal.StringToHGlobalAnsi(Native.Device.GetDeviceId()); }
    public static System.IntPtr UNativeGetCurrentVersionString() { return Marshal.StringToHGlobalAnsi(Native.Device.GetCurrentVersionString()); }
    public static System.IntPtr UNativeGetIOSVersionString() { return Marshal.StringToHGlobalAnsi(Native.Device.GetOSVersionString()); }
    public static System.IntPtr UNativeGetCurrentPlatformName() { return Marshal.StringToHGlobalAnsi(Native.Device.GetPlatformName()); }
#endif
}
//##endif
