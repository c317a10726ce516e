public class Mailbox
{
	public void SetMessageTypeHandler(MessageType type, System.Action handler)
	{
	}

	public void CleanMailbox()
	{
	}
}
