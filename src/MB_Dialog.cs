public class MB_Dialog
{
	public static void ShowGluon(int dialogId, int errorCode)
	{
	}
}
