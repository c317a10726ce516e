namespace zenmetor.Platform
{
	/// <summary>
	/// The platform's services; the device identity provider identifies this installation.
	/// </summary>
	public class PlatformUtil
	{
		private static PlatformUtil _instance;

		private readonly InstallationIdentityProvider _deviceIdentityProvider = new InstallationIdentityProvider();

		public static PlatformUtil GetInstance()
		{
			if (_instance == null)
			{
				_instance = new PlatformUtil();
			}
			return _instance;
		}

		public InstallationIdentityProvider GetDeviceIdentityProvider()
		{
			return _deviceIdentityProvider;
		}
	}
}
