/// <summary>
/// A shared local-player profile whose login and logout methods do nothing.
/// </summary>
public class Profile
{
	public static Profile LocalPlayer = new Profile();

	public void LoginFromTelbeTo()
	{
	}

	public void LogoutFromTelbeTo()
	{
	}
}
