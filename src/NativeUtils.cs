using System.Runtime.InteropServices;
using UnityEngine;

//## dev
public static class NativeUtils
{
    private const string m_ExternalFileName = "__Internal";

    public enum NetworkType { NetNone = 0, Net3G = 1, NetWiFi = 2 };
    [DllImport(m_ExternalFileName)]
    private static extern int NetworkStatus();
    public static void ReportMemory(string eventName)
    {
        int memoryKb = MT_GetCurrentMemoryBytes();
    }
#if UNITY_IOS
    [DllImport(m_ExternalFileName, CharSet = CharSet.Ansi)]
    private static extern int MT_GetCurrentMemoryBytes();
#else
    private static int MT_GetCurrentMemoryBytes() { return Native.Device.GetCurrentMemoryBytes(); }
#endif
}
//##endif
