/*
 * Email registration message: each Send stores the callback before sending so completion can
 * report back.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class RegisterEmailPlayerMessage : TelbetoMessage<RegisterEmailPlayerRequest, RegisterEmailPlayerResponse>
	{
		public delegate void OnResponse(RegisterEmailPlayerMessage registerEmailPlayerMessage);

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
			// A null callback means no notification.
			if (onResponse != null) onResponse(this);
		}
	}
}
