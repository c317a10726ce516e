/*
 * Carries a DeleteMyGroupMemberAttributesRequest to the server and reports back through
 * OnResponse. The caller reads the result from response, status_code or status_message on the
 * message passed in.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteMyGroupMemberAttributesMessage : GluonMessage<DeleteMyGroupMemberAttributesRequest, DeleteMyGroupMemberAttributesResponse>
	{
		public DeleteMyGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(DeleteMyGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteMyGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A fresh response per send keeps fields from an earlier reply out of this one.
			this.response = new DeleteMyGroupMemberAttributesResponse();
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

		public delegate void OnResponse(DeleteMyGroupMemberAttributesMessage deleteMyGroupMemberAttributesMessage);
	}
}
