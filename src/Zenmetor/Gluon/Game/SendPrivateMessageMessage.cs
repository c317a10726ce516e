/*
 * Sends a private-message request: each Send draws a transaction number, stamps it on the request,
 * resets the response, registers with GluonClient and then calls the base Send with a timeout.
 */
namespace zenmetor.Gluon.Game
{
	public class SendPrivateMessageMessage : GluonMessage<SendPrivateMessageRequest, SendPrivateMessageResponse>
	{
		public SendPrivateMessageMessage.OnResponse onResponse;

		public void Send(SendPrivateMessageMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(SendPrivateMessageMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SendPrivateMessageResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		protected override void CompleteRequest()
		{
			// A null callback is allowed; the completion is then silently dropped.
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(SendPrivateMessageMessage sendPrivateMessageMessage);
	}
}
