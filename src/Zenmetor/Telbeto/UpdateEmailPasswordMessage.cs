/*
 * Email and password update message: Send holds the callback, and CompleteRequest passes this
 * message back to it.
 */
using CoreLib;
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public class UpdateEmailPasswordMessage : TelbetoMessage<UpdateEmailPasswordRequest, UpdateEmailPasswordResponse>
	{
		public delegate void OnResponse(UpdateEmailPasswordMessage updateEmailPasswordMessage);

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
			// With onResponse null, completion is silent.
			if (onResponse != null) onResponse(this);
		}
	}
}
