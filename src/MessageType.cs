/// <summary>
/// Mailbox message kinds; only NOTIFICATION is defined.
/// </summary>
public enum MessageType
{
	NOTIFICATION
}
