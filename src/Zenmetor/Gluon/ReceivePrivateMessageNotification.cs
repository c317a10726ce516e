/*
 * Incoming private message with its sender as PlayerInfo, its text and a DateTime timestamp; it
 * derives from AbstractGluonMessage and so has no FromRaw.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System;
	
	public class ReceivePrivateMessageNotification : AbstractGluonMessage
	{
		private PlayerInfo _fromPlayerInfo;
		private string _message;
		
		public ReceivePrivateMessageNotification()
		{
		}
		
		public PlayerInfo fromPlayerInfo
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
		
		/// <summary>
		/// The timestamp has no backing field, unlike the sender and the text.
		/// </summary>
		public DateTime timestamp
		{
			set
			{
			}
		}
	}
}
