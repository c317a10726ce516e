namespace zenmetor.Gluon
{
	public class CustomGameServerMessageRequest : AbstractGluonMessage
	{
		private object _payload;
		private string _cgsId;
		
		public CustomGameServerMessageRequest(object payload, string cgsId)
		{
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
