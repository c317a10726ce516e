/*
 * Carries a DeleteGroupAttributesRequest to the server and reports back through OnResponse. The
 * caller reads the outcome from response, status_code or status_message on the message passed in.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteGroupAttributesMessage : GluonMessage<DeleteGroupAttributesRequest, DeleteGroupAttributesResponse>
	{
		public DeleteGroupAttributesMessage.OnResponse onResponse;

		public void Send(DeleteGroupAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteGroupAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A fresh response per send keeps a reused message from showing the last reply.
			this.response = new DeleteGroupAttributesResponse();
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

		public delegate void OnResponse(DeleteGroupAttributesMessage deleteGroupAttributesMessage);
	}
}
