/*
 * Declares a message type that carries one session string, with a parameterless constructor and a
 * one-argument constructor.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class SessionNotification : AbstractGluonMessage 
    {
		private string _session;
		
		public SessionNotification ( string session ) { }
		public SessionNotification (  ) { }
		
		public string session
		{
			set {}
		}
	}
}
