/// <summary>
/// Shows a dialog box and hands the button the player presses to the callback that was set when
/// the box was shown.
/// </summary>
public class DialogBoxMediator
{
	public delegate void FinishedCallback(ID_BUTTON buttonID);

	public static FinishedCallback _finished_callback;

	private static FinishedCallback _shownCallback;

	public static void Show(GameText title, string body, ID_BUTTON buttons)
	{
		_shownCallback = _finished_callback;
		UnityEngine.Debug.Log("Dialog " + title + ": " + body + " [" + buttons + "]");
	}

	public static void OnButtonClick(ID_BUTTON buttonID)
	{
		FinishedCallback callback = _shownCallback;
		_shownCallback = null;
		if (callback != null)
		{
			callback(buttonID);
		}
	}
}
