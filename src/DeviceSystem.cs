/// <summary>
/// Reads the current platform name as an ANSI string from a native pointer.
/// </summary>
public class DeviceSystem
{
	public static string GetCurrentPlatformName()
	{
		return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetCurrentPlatformName());
	}
}
