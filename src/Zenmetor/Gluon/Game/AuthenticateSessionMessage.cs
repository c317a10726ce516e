namespace zenmetor.Gluon.Game
{
	public class AuthenticateSessionMessage : GluonMessage<AuthenticateSessionRequest, AuthenticateSessionResponse>
	{
		public AuthenticateSessionMessage.OnResponse onResponse;

		public void Send(AuthenticateSessionMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(AuthenticateSessionMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new AuthenticateSessionResponse();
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

		public delegate void OnResponse(AuthenticateSessionMessage authenticateSessionMessage);
	}
}
