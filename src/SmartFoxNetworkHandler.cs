/*
 * The player's credentials for the game servers.
 */
public class SmartFoxNetworkHandler
{
	public static string Username;

	public static string Sid;
}
