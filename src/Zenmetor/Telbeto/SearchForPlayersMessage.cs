/*
 * Player search message: Send records the callback so CompleteRequest can deliver this message and
 * its response.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class SearchForPlayersMessage : TelbetoMessage<SearchForPlayersRequest, SearchForPlayersResponse>
	{
		public delegate void OnResponse(SearchForPlayersMessage searchForPlayersMessage);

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
			// No callback, no notification.
			if (onResponse != null) onResponse(this);
		}
	}
}
