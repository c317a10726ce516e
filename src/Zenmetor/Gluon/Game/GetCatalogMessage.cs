/*
 * Carries a GetCatalogRequest to the server and reports back through OnResponse. The caller reads
 * response, status_code or status_message on the message it is given.
 */
namespace zenmetor.Gluon.Game
{
	public class GetCatalogMessage : GluonMessage<GetCatalogRequest, GetCatalogResponse>
	{
		public GetCatalogMessage.OnResponse onResponse;

		public void Send(GetCatalogMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetCatalogMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A new response on every send, so a reused message never carries the last reply.
			this.response = new GetCatalogResponse();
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

		public delegate void OnResponse(GetCatalogMessage getCatalogMessage);
	}
}
