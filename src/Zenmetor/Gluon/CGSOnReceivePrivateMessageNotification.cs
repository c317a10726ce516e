/*
 * An empty notification type that Gluon's private-message handlers receive.
 */
namespace zenmetor.Gluon
{
	public class CGSOnReceivePrivateMessageNotification
	{
	}
}
