/*
 * Sends a set-document-by-id request under a new transaction number; the callback stored by Send
 * is what CompleteRequest later calls with this message.
 */
namespace zenmetor.Gluon.Game
{
	public class SetDocumentByIdMessage : GluonMessage<SetDocumentByIdRequest, SetDocumentByIdResponse>
	{
		public SetDocumentByIdMessage.OnResponse onResponse;

		public void Send(SetDocumentByIdMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		/// <summary>
		/// Calling Send again overwrites the transaction, response and callback, so only the latest
		/// callback remains on this instance.
		/// </summary>
		public void Send(SetDocumentByIdMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SetDocumentByIdResponse();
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

		public delegate void OnResponse(SetDocumentByIdMessage setDocumentByIdMessage);
	}
}
