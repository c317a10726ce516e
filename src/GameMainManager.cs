/// <summary>
/// The game's login state.
/// </summary>
public class GameMainManager
{
	public static bool m_bGluonLogined;

	public static void _ClearUserLogin()
	{
		m_bGluonLogined = false;
	}
}
