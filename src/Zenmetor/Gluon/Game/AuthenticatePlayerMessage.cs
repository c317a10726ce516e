/*
 * Authenticates a player: Send gives the request a fresh transaction, a new empty response and the
 * callback, registers the message with GluonClient, then sends; CompleteRequest then calls that
 * callback.
 */
namespace zenmetor.Gluon.Game
{
	public class AuthenticatePlayerMessage : GluonMessage<AuthenticatePlayerRequest, AuthenticatePlayerResponse>
	{
		public AuthenticatePlayerMessage.OnResponse onResponse;

		public void Send(AuthenticatePlayerMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(AuthenticatePlayerMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new AuthenticatePlayerResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		protected override void CompleteRequest()
		{
			// Sending with a null callback is allowed; completion is then silent.
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(AuthenticatePlayerMessage authenticatePlayerMessage);
	}
}
