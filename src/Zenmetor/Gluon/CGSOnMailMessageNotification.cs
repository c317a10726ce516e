/*
 * An empty notification type passed to Gluon's mail-message handlers.
 */
namespace zenmetor.Gluon
{
	public class CGSOnMailMessageNotification
	{
	}
}
