/*
 * Binds three native functions from the app's own linked code. One returns an int flag for ad
 * tracking, and two return native pointers for identifiers. The class is named System, so System
 * inside it would resolve to the class itself, which is why the attribute and IntPtr use global::.
 */
namespace Zenmetor.Platform
{
    public static class System
    {
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "PlatformGetAdvertisingTrackingEnabled")]
        private static extern int PlatformGetAdvertisingTrackingEnabled();

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "PlatformGetAdvertisingIdentifier")]
        private static extern global::System.IntPtr PlatformGetAdvertisingIdentifier();

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "PlatformGetIdentifierForVendor")]
        private static extern global::System.IntPtr PlatformGetIdentifierForVendor();
    }
}
