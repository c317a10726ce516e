/*
 * Currency update message: the callback from Send is invoked with this message when the request
 * completes.
 */
using CoreLib;
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public class SetCurrenciesMessage : TelbetoMessage<SetCurrenciesRequest, SetCurrenciesResponse>
	{
		public delegate void OnResponse(SetCurrenciesMessage setCurrenciesMessage);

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
			// Completion does nothing without a callback.
			if (onResponse != null) onResponse(this);
		}
	}
}
