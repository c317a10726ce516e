/*
 * Declares a message type that holds a single reason string in _disconnectionReason, set through
 * the reason property.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class DisconnectionNotification : AbstractGluonMessage 
    {
		private string _disconnectionReason;
		
		public DisconnectionNotification ( string reason ) { }
		public DisconnectionNotification (  ) { }
		
		public string reason
		{
			set {}
		}
	}
}
