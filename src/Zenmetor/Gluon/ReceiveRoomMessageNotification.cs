/*
 * Incoming room message with its sender as PlayerInfo, the room, its text and a DateTime
 * timestamp; it derives from AbstractGluonMessage and so has no FromRaw.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System;
	
	public class ReceiveRoomMessageNotification : AbstractGluonMessage
	{
		private PlayerInfo _fromPlayerInfo;
		private string _room;
		private string _message;
		
		public ReceiveRoomMessageNotification()
		{
		}
		
		public PlayerInfo fromPlayerInfo
		{
			set
			{
			}
		}
		
		public string room
		{
			set
			{
			}
		}
		
		public string message
		{
			set
			{
			}
		}
		
		public DateTime timestamp
		{
			set
			{
			}
		}
	}
}
