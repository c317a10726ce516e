/*
 * Sends a DeleteDocumentByIdRequest under a fresh GluonClient transaction and passes this message,
 * with its DeleteDocumentByIdResponse filled or marked failed, to the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteDocumentByIdMessage : GluonMessage<DeleteDocumentByIdRequest, DeleteDocumentByIdResponse>
	{
		public DeleteDocumentByIdMessage.OnResponse onResponse;

		public void Send(DeleteDocumentByIdMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteDocumentByIdMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new DeleteDocumentByIdResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock after the state is set. With no callback the reply is
		/// dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(DeleteDocumentByIdMessage deleteDocumentByIdMessage);
	}
}
