// Stand-in for the component library's license registration (Syncfusion.Licensing). There is no
// license to check: RegisterLicense only records the key it is given.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        internal static string RegisteredKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            RegisteredKey = licenseKey;
        }
    }
}
