/*
 * An empty notification type given to Gluon's group-state-modified handlers.
 */
namespace zenmetor.Gluon
{
	public class CGSOnGroupStateModifiedNotification
	{
	}
}
