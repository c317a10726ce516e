using System.Collections.Generic;

/// <summary>
/// The player's mailbox: a handler for each type of message that arrives.
/// </summary>
public class Mailbox
{
	private readonly Dictionary<MessageType, System.Action> _handlers = new Dictionary<MessageType, System.Action>();

	public void SetMessageTypeHandler(MessageType type, System.Action handler)
	{
		_handlers[type] = handler;
	}

	public void CleanMailbox()
	{
		_handlers.Clear();
	}
}
