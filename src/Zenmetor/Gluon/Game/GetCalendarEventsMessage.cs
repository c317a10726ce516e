/*
 * Typed wrapper over GluonMessage for GetCalendarEventsRequest and GetCalendarEventsResponse. Send
 * with a callback stamps a transaction, resets the response and stores the callback before the
 * base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class GetCalendarEventsMessage : GluonMessage<GetCalendarEventsRequest, GetCalendarEventsResponse>
	{
		public GetCalendarEventsMessage.OnResponse onResponse;

		public void Send(GetCalendarEventsMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetCalendarEventsMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter, or this line
			// throws.
			this._request.transaction = this.transaction;
			this.response = new GetCalendarEventsResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(GetCalendarEventsMessage getCalendarEventsMessage);
	}
}
