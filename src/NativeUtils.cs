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
    [DllImport(m_ExternalFileName, CharSet = CharSet.Ansi)]
    private static extern int MT_GetCurrentMemoryBytes();
}
//##endif
