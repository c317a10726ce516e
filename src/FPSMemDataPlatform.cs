//##if dev
public class FPSMemDataPlatform : FPSMemDataAbstract
{
    /// <summary>
    /// Adds the platform name and four device identifiers, so none of these keys may already be in
    /// the record, because FPSMemRecord.Add throws on a duplicate.
    /// </summary>
    protected override void Fill(FPSMemRecord record)
    {
        NativeUtils.ReportMemory("FPSMemDataPlatform_Fill_TEST_1");

        record.Add("SystemName", DeviceSystem.GetCurrentPlatformName());
        // Each accessor returns a pointer to an ANSI string, and PtrToStringAnsi copies it into a
        // managed string before it is stored.
        record.Add("MacAddress", System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeMacaddress()));
        record.Add("OpenUDID", System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetOpenUDID()));
        record.Add("UDID", System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetUDID()));
        record.Add("SecureUDID", System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetSecureUDID()));
    }
}
//##endif
