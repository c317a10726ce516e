/// <summary>
/// Two tutorial kinds: Fusion has underlying value 0 and Socket has 1.
/// </summary>
public enum TutorialTypes
{
	Fusion,
	Socket
}
