/// <summary>
/// Text identifiers; the one member is used as the maintenance dialog's title.
/// </summary>
public enum GameText
{
	GT_OPERATION_FAILED_BODY
}
