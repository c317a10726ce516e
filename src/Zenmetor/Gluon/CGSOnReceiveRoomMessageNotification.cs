/*
 * An empty notification type given to Gluon's room-message handlers.
 */
namespace zenmetor.Gluon
{
	public class CGSOnReceiveRoomMessageNotification
	{
	}
}
