/*
 * Typed request and response message: each Send overload stores the callback and then calls the
 * base Send, so CompleteRequest can hand this message to it.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class GetAttributesForPlayersMessage : TelbetoMessage<GetAttributesForPlayersRequest, GetAttributesForPlayersResponse>
	{
		public delegate void OnResponse(GetAttributesForPlayersMessage getAttributesForPlayersMessage);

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
			// With no callback stored, completion is ignored.
			if (onResponse != null) onResponse(this);
		}
	}
}
