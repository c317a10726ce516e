/// <summary>
/// The signed-in player's account: the user name it was signed in with and its level.
/// </summary>
public class UserAccount
{
	public static UserAccount Instance = new UserAccount();

	public string Username
	{
		get { return SmartFoxNetworkHandler.Username; }
	}

	public int Level;
}
