//##if dev
public class FPSMemDataPlatform : FPSMemDataAbstract
{
    protected override void Fill(FPSMemRecord record)
    {
        NativeUtils.ReportMemory("FPSMemDataPlatform_Fill_TEST_1");

        record.Add("SystemName", DeviceSystem.GetCurrentPlatformName());
        record.Add("MacAddress", GetUserInfo.UNativeMacaddress());
        record.Add("OpenUDID", GetUserInfo.UNativeGetOpenUDID());
        record.Add("UDID", GetUserInfo.UNativeGetUDID());
        record.Add("SecureUDID", GetUserInfo.UNativeGetSecureUDID());
    }
}
//##endif
