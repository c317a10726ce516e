namespace zenmetor.Gluon.Game
{
	public class AuthenticateFacebookPlayerMessage : GluonMessage<AuthenticateFacebookPlayerRequest, AuthenticateFacebookPlayerResponse>
	{
		public AuthenticateFacebookPlayerMessage.OnResponse onResponse;

		public void Send(AuthenticateFacebookPlayerMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(AuthenticateFacebookPlayerMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new AuthenticateFacebookPlayerResponse();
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

		public delegate void OnResponse(AuthenticateFacebookPlayerMessage authenticateFacebookPlayerMessage);
	}
}
