/*
 * Sends a GetCalendarEventRequest under a fresh GluonClient transaction and passes this message,
 * with its GetCalendarEventResponse filled or marked failed, to the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class GetCalendarEventMessage : GluonMessage<GetCalendarEventRequest, GetCalendarEventResponse>
	{
		public GetCalendarEventMessage.OnResponse onResponse;

		public void Send(GetCalendarEventMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetCalendarEventMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetCalendarEventResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock after the state is set. With no callback the reply is
		/// dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(GetCalendarEventMessage getCalendarEventMessage);
	}
}
