/*
 * Request that carries an arbitrary payload to the custom game server named by cgsId.
 */
namespace zenmetor.Gluon
{
	public class CustomGameServerMessageRequest : AbstractGluonMessage
	{
		/// <summary>
		/// Typed as object, so any payload, an AbstractCGSPayload subclass among them, fits here.
		/// </summary>
		private object _payload;
		private string _cgsId;
		
		public CustomGameServerMessageRequest(object payload, string cgsId)
		{
			_payload = payload;
			_cgsId = cgsId;
		}
		
		public CustomGameServerMessageRequest(object payload, string cgsId, string passthrough)
		{
		}
		
		public object payload
		{
			set
			{
			}
		}
		
		public string cgsId
		{
			set
			{
			}
		}
	}
}
