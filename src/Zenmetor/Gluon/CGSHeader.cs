/*
 * Declares a message header with a UTC timestamp, a message id, player and game ids and a message
 * type, exposed through write-only properties.
 */
namespace zenmetor.Gluon
{
	public class CGSHeader
	{
		private long _utcTimestamp;
		private string _messageId;
		private string _playerId;
		private string _gameId;
		private string _messageType;
		
		public CGSHeader(long utc_timestamp, string messageId, string playerId, string gameId, string messageType)
		{
		}
		
		public CGSHeader()
		{
		}
		
		/// <summary>
		/// The timestamp is a long, unlike the four string fields beside it.
		/// </summary>
		public long utc_timestamp
		{
			set
			{
			}
		}
		
		public string messageId
		{
			set
			{
			}
		}
		
		public string playerId
		{
			set
			{
			}
		}
		
		public string gameId
		{
			set
			{
			}
		}
		
		public string messageType
		{
			set
			{
			}
		}
	}
}
