/*
 * Carries a ChangeGroupOwnerRequest to the server and reports back through OnResponse. The caller
 * reads the result from response, status_code or status_message.
 */
namespace zenmetor.Gluon.Game
{
	public class ChangeGroupOwnerMessage : GluonMessage<ChangeGroupOwnerRequest, ChangeGroupOwnerResponse>
	{
		public ChangeGroupOwnerMessage.OnResponse onResponse;

		public void Send(ChangeGroupOwnerMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ChangeGroupOwnerMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A fresh response per send keeps a reused message from showing the last reply's
			// fields.
			this.response = new ChangeGroupOwnerResponse();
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

		public delegate void OnResponse(ChangeGroupOwnerMessage changeGroupOwnerMessage);
	}
}
