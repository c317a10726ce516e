using System.Runtime.InteropServices;
using UnityEngine;

#if UNITY_ANDROID
public class AppVersion : ScriptableObject
{
    public static string GetCurrentVersionString()
    {
        return Native.Device.GetCurrentVersionString();
    }

    public static string GetCurrentBuildString()
    {
        return Native.Device.GetCurrentBuildString();
    }
}
#else
//## dev
public class AppVersion : ScriptableObject
{
    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    private static extern System.IntPtr AppVersionNativeGetCurrentVersionString();

    [DllImport("__Internal", CharSet = CharSet.Ansi)]
    private static extern System.IntPtr AppVersionNativeGetCurrentBuildString();
}
//##endif
#endif
