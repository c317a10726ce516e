/*
 * An empty notification type passed to Gluon's group-attributes-modified handlers.
 */
namespace zenmetor.Gluon
{
	public class CGSOnGroupAttributesModifiedNotification
	{
	}
}
