/// <summary>
/// A holder for the CMD enum, which the agent hooks take and which has no members.
/// </summary>
public class EWCommand
{
	public enum CMD
	{
	}
}
