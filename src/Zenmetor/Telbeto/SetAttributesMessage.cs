/*
 * Attribute update message: Send saves the callback first so CompleteRequest can report this
 * message.
 */
using CoreLib;
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public class SetAttributesMessage : TelbetoMessage<SetAttributesRequest, SetAttributesResponse>
	{
		public delegate void OnResponse(SetAttributesMessage setAttributesMessage);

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
			// A null callback skips the call.
			if (onResponse != null) onResponse(this);
		}
	}
}
