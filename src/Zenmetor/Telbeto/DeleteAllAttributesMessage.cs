using CoreLib;

namespace zenmetor.Telbeto
{
	public class DeleteAllAttributesMessage : TelbetoMessage<DeleteAllAttributesRequest, DeleteAllAttributesResponse>
	{
		public delegate void OnResponse(DeleteAllAttributesMessage deleteAllAttributesMessage);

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
