/*
 * Requests a nickname change using the same send flow as AuthenticatePlayerMessage: a new
 * transaction stamped on the request, a fresh response, the stored callback, registration with
 * GluonClient, then sending with the given timeout; completion calls the callback if one is set.
 */
namespace zenmetor.Gluon.Game
{
	public class ChangeNickNameMessage : GluonMessage<ChangeNickNameRequest, ChangeNickNameResponse>
	{
		public ChangeNickNameMessage.OnResponse onResponse;

		public void Send(ChangeNickNameMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new ChangeNickNameResponse();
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

		public delegate void OnResponse(ChangeNickNameMessage changeNickNameMessage);
	}
}
