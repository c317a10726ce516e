namespace zenmetor.Gluon.Game
{
	public class SetMyGroupMemberAttributesMessage : GluonMessage<SetMyGroupMemberAttributesRequest, SetMyGroupMemberAttributesResponse>
	{
		public SetMyGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(SetMyGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(SetMyGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SetMyGroupMemberAttributesResponse();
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

		public delegate void OnResponse(SetMyGroupMemberAttributesMessage setMyGroupMemberAttributesMessage);
	}
}
