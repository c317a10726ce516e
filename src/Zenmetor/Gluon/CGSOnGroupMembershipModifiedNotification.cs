/*
 * An empty notification type that Gluon's group-membership-modified handlers receive.
 */
namespace zenmetor.Gluon
{
	public class CGSOnGroupMembershipModifiedNotification
	{
	}
}
