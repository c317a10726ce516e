namespace zenmetor.Platform
{
	/// <summary>
	/// Gives the identity of this installation: the device's unique identifier.
	/// </summary>
	public class InstallationIdentityProvider
	{
		public string id;

		public bool IsSupported()
		{
			return true;
		}

		public void GetId(InstallationIdentityProvider.IdentityDelegate callback)
		{
			id = UnityEngine.SystemInfo.deviceUniqueIdentifier;
			callback(!string.IsNullOrEmpty(id));
		}

		public delegate void IdentityDelegate(bool success);
	}
}
