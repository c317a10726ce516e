/*
 * Declares a message type that holds a playerId and an edgeServerAddress as strings, with a
 * parameterless constructor and one that takes both.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class PlayerAuthorized : AbstractGluonMessage
    {
		private string _playerId;
		private string _edgeServerAddress;
		
		public PlayerAuthorized ( string playerId, string edgeServerAddress ) { }
		public PlayerAuthorized (  ) { }

		public string playerId
		{
			set {}
		}
		
		public string edgeServerAddress
		{
			set {}
		}		
	}
}
