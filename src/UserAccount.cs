public class UserAccount
{
	public static UserAccount Instance = new UserAccount();

	public string Username;
}
