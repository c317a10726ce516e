/// <summary>
/// The message box for backend events.
/// </summary>
public class MB_Dialog
{
	public static void ShowGluon(int dialogId, int errorCode)
	{
		UnityEngine.Debug.Log("Gluon dialog " + dialogId + " (" + errorCode + ")");
	}
}
