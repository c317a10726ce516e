/*
 * Typed wrapper over GluonMessage for DeleteGroupMemberAttributesRequest and
 * DeleteGroupMemberAttributesResponse. The callback overload of Send prepares the transaction,
 * response and callback before the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteGroupMemberAttributesMessage : GluonMessage<DeleteGroupMemberAttributesRequest, DeleteGroupMemberAttributesResponse>
	{
		public DeleteGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(DeleteGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A new response on every send, so a reused message never carries the previous reply.
			this.response = new DeleteGroupMemberAttributesResponse();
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

		public delegate void OnResponse(DeleteGroupMemberAttributesMessage deleteGroupMemberAttributesMessage);
	}
}
