/*
 * Sends a set-document request and returns the result through a callback that receives this
 * message, whose response field holds the reply object.
 */
namespace zenmetor.Gluon.Game
{
	public class SetDocumentMessage : GluonMessage<SetDocumentRequest, SetDocumentResponse>
	{
		public SetDocumentMessage.OnResponse onResponse;

		public void Send(SetDocumentMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(SetDocumentMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new SetDocumentResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Skips the call when no callback was given, since Send stores the delegate without
		/// checking it.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(SetDocumentMessage setDocumentMessage);
	}
}
