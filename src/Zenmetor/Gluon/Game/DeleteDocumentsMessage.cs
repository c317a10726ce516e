/*
 * Typed wrapper over GluonMessage for DeleteDocumentsRequest and DeleteDocumentsResponse. Send
 * with a callback stamps a transaction, resets the response and stores the callback, then calls
 * the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteDocumentsMessage : GluonMessage<DeleteDocumentsRequest, DeleteDocumentsResponse>
	{
		public DeleteDocumentsMessage.OnResponse onResponse;

		public void Send(DeleteDocumentsMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteDocumentsMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set first through the request setter; a null request throws
			// here.
			this._request.transaction = this.transaction;
			this.response = new DeleteDocumentsResponse();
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

		public delegate void OnResponse(DeleteDocumentsMessage deleteDocumentsMessage);
	}
}
