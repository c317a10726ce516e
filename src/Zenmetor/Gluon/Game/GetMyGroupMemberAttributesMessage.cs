namespace zenmetor.Gluon.Game
{
	public class GetMyGroupMemberAttributesMessage : GluonMessage<GetMyGroupMemberAttributesRequest, GetMyGroupMemberAttributesResponse>
	{
		public GetMyGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(GetMyGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, 7.5f);
		}

		public void Send(GetMyGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetMyGroupMemberAttributesResponse();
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

		public delegate void OnResponse(GetMyGroupMemberAttributesMessage getMyGroupMemberAttributesMessage);
	}
}
