public class DialogBoxMediator
{
	public delegate void FinishedCallback(ID_BUTTON buttonID);

	public static FinishedCallback _finished_callback;

	public static void Show(GameText title, string body, ID_BUTTON buttons)
	{
	}
}
