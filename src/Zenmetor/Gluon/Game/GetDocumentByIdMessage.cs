/*
 * Typed wrapper over GluonMessage for GetDocumentByIdRequest and GetDocumentByIdResponse. The
 * callback overload of Send prepares the transaction, response and callback, then calls the base
 * Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class GetDocumentByIdMessage : GluonMessage<GetDocumentByIdRequest, GetDocumentByIdResponse>
	{
		public GetDocumentByIdMessage.OnResponse onResponse;

		public void Send(GetDocumentByIdMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetDocumentByIdMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set through the request setter beforehand; a null request throws
			// here.
			this._request.transaction = this.transaction;
			this.response = new GetDocumentByIdResponse();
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

		public delegate void OnResponse(GetDocumentByIdMessage getDocumentByIdMessage);
	}
}
