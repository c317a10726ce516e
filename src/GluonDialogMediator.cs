/// <summary>
/// Holds one constant dialog id, GLUON_DISCONNECT, for backend dialogs.
/// </summary>
public class GluonDialogMediator
{
	public const int GLUON_DISCONNECT = 0;
}
