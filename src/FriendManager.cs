/*
 * Requests the player's friend list from the backend and checks the reply. RefreshFriendsList
 * sends one player-attribute request for an identifier in the SELF scope and GLUON namespace, with
 * OnFriendsListLoaded as its callback. That callback logs the status message of a reply with a
 * non-zero status and keeps nothing from any reply.
 */
using zenmetor.Gluon.Game;

/// <summary>
/// The player's friends: the player attribute GluonPlayerAttributes.FRIEND_LIST, asked of the
/// server by RefreshFriendsList.
/// </summary>
public class FriendManager
{
	public FriendManager(Mailbox mailbox)
	{
	}

	public void RefreshFriendsList()
	{
		GetAttributesMessage message = new GetAttributesMessage("", AttributeKind.PLAYER);
		AttributeIdentifier friendList = new AttributeIdentifier();
		friendList._scope = Scope.const_SELF;
		friendList._namespace = "GLUON";
		friendList._name = GluonPlayerAttributes.FRIEND_LIST;
		message._attributes.Add(friendList);
		zenmetor.Gluon.Gluon.Instance.SendAttributeRequestWithCallback(message, OnFriendsListLoaded);
	}

	private void OnFriendsListLoaded(GetAttributesMessage message)
	{
		if (message.status_code != 0)
		{
			EarthWarManager.LogError(message.status_message);
		}
	}
}
