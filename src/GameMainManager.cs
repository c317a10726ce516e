public class GameMainManager
{
	public static bool m_bGluonLogined;

	public static void _ClearUserLogin()
	{
	}
}
