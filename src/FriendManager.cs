public class FriendManager
{
	private Mailbox _mailbox;

	public FriendManager(Mailbox mailbox)
	{
		_mailbox = mailbox;
	}

	public void RefreshFriendsList()
	{
	}
}
