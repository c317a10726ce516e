/// <summary>
/// A plain class holding only the AnimType enum, which has no members.
/// </summary>
public class AvatarController
{
	public enum AnimType
	{
	}
}
