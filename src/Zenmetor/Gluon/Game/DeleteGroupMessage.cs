/*
 * Carries a DeleteGroupRequest to the server and reports back through OnResponse. The caller reads
 * response, status_code or status_message on the message it receives.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteGroupMessage : GluonMessage<DeleteGroupRequest, DeleteGroupResponse>
	{
		public DeleteGroupMessage.OnResponse onResponse;

		public void Send(DeleteGroupMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteGroupMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set through the request setter beforehand, or this throws.
			this._request.transaction = this.transaction;
			this.response = new DeleteGroupResponse();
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

		public delegate void OnResponse(DeleteGroupMessage deleteGroupMessage);
	}
}
