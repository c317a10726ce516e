using CoreLib;

namespace zenmetor.Telbeto
{
	public class ForgotEmailPasswordMessage : TelbetoMessage<ForgotEmailPasswordRequest, ForgotEmailPasswordResponse>
	{
		public delegate void OnResponse(ForgotEmailPasswordMessage forgotEmailPasswordMessage);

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
