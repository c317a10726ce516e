/*
 * Typed wrapper over GluonMessage for DeleteJoinGroupRequestRequest and
 * DeleteJoinGroupRequestResponse. Send with a callback stamps a transaction, resets the response
 * and stores the callback, then calls the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteJoinGroupRequestMessage : GluonMessage<DeleteJoinGroupRequestRequest, DeleteJoinGroupRequestResponse>
	{
		public DeleteJoinGroupRequestMessage.OnResponse onResponse;

		public void Send(DeleteJoinGroupRequestMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteJoinGroupRequestMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter; a null request
			// throws here.
			this._request.transaction = this.transaction;
			this.response = new DeleteJoinGroupRequestResponse();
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

		public delegate void OnResponse(DeleteJoinGroupRequestMessage deleteJoinGroupRequestMessage);
	}
}
