/*
 * Carries a CustomGameServerMessageRequest to the server and reports back through OnResponse. The
 * caller reads response, status_code or status_message on the message it is given.
 */
namespace zenmetor.Gluon.Game
{
	public class CustomGameServerMessageMessage : GluonMessage<CustomGameServerMessageRequest, CustomGameServerMessageResponse>
	{
		public CustomGameServerMessageMessage.OnResponse onResponse;

		public void Send(CustomGameServerMessageMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(CustomGameServerMessageMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A fresh response per send keeps fields from an earlier reply out of this one.
			this.response = new CustomGameServerMessageResponse();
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

		public delegate void OnResponse(CustomGameServerMessageMessage customGameServerMessageMessage);
	}
}
