/// <summary>
/// The player's mailbox: a handler for each type of message that arrives.
/// </summary>
public class Mailbox
{
	public void SetMessageTypeHandler(MessageType type, System.Action handler)
	{
	}

	public void CleanMailbox()
	{
	}
}
