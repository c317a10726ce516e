using CoreLib;

namespace zenmetor.Telbeto
{
	public class CreatePlayerMessage : TelbetoMessage<CreatePlayerRequest, CreatePlayerResponse>
	{
		public delegate void OnResponse(CreatePlayerMessage createPlayerMessage);

		public OnResponse onResponse;
		
		public void Send(OnResponse deleg)
		{
			onResponse = deleg;
			
			Send();
		}
		
		public void Send(OnResponse deleg, float timeout)
		{
			onResponse = deleg;
			
			Send(timeout);
		}

		protected override void CompleteRequest()
		{
			if (onResponse != null) onResponse(this);
		}
	}
}
