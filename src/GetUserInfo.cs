using UnityEngine;
using System.Runtime.InteropServices;

//## dev
public class GetUserInfo : MonoBehaviour
{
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
}
//##endif
