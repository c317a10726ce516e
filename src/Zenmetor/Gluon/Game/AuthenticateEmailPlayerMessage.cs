namespace zenmetor.Gluon.Game
{
	public class AuthenticateEmailPlayerMessage : GluonMessage<AuthenticateEmailPlayerRequest, AuthenticateEmailPlayerResponse>
	{
		public AuthenticateEmailPlayerMessage.OnResponse onResponse;

		public void Send(AuthenticateEmailPlayerMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(AuthenticateEmailPlayerMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new AuthenticateEmailPlayerResponse();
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

		public delegate void OnResponse(AuthenticateEmailPlayerMessage authenticateEmailPlayerMessage);
	}
}
