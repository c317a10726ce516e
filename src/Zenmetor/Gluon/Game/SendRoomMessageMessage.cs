/*
 * Wraps a room-message request so callers pass one callback; the short Send overload just applies
 * DEFAULT_TIMEOUT.
 */
namespace zenmetor.Gluon.Game
{
	public class SendRoomMessageMessage : GluonMessage<SendRoomMessageRequest, SendRoomMessageResponse>
	{
		public SendRoomMessageMessage.OnResponse onResponse;

		public void Send(SendRoomMessageMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(SendRoomMessageMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SendRoomMessageResponse();
			this.onResponse = deleg;
			// Registration with GluonClient happens after the transaction, response and callback
			// are set and before the base Send(timeout) starts the request.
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

		public delegate void OnResponse(SendRoomMessageMessage sendRoomMessageMessage);
	}
}
