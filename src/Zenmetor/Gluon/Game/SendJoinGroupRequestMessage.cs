namespace zenmetor.Gluon.Game
{
	public class SendJoinGroupRequestMessage : GluonMessage<SendJoinGroupRequestRequest, SendJoinGroupRequestResponse>
	{
		public SendJoinGroupRequestMessage.OnResponse onResponse;

		public void Send(SendJoinGroupRequestMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(SendJoinGroupRequestMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SendJoinGroupRequestResponse();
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

		public delegate void OnResponse(SendJoinGroupRequestMessage sendJoinGroupRequestMessage);
	}
}
