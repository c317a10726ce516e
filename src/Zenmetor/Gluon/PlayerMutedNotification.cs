/*
 * Notification that identifies the muted player through a PlayerInfo.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	public class PlayerMutedNotification : AbstractGluonResponseMessage
	{
		private PlayerInfo _playerInfo;
		
		public PlayerMutedNotification()
		{
		}
		
		public PlayerInfo playerInfo
		{
			set
			{
			}
		}
	}
}
