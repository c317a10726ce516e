/*
 * Typed wrapper over GluonMessage for DeleteAllGroupMemberAttributesRequest and
 * DeleteAllGroupMemberAttributesResponse. The callback overload of Send prepares the transaction,
 * response and callback, then calls the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteAllGroupMemberAttributesMessage : GluonMessage<DeleteAllGroupMemberAttributesRequest, DeleteAllGroupMemberAttributesResponse>
	{
		public DeleteAllGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(DeleteAllGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteAllGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter; a null request
			// throws on this line.
			this._request.transaction = this.transaction;
			this.response = new DeleteAllGroupMemberAttributesResponse();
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

		public delegate void OnResponse(DeleteAllGroupMemberAttributesMessage deleteAllGroupMemberAttributesMessage);
	}
}
