/*
 * Sends a DeleteAllGroupAttributesRequest under a new GluonClient transaction and, once
 * OnGluonResponse handles the reply, hands this message with its DeleteAllGroupAttributesResponse
 * to the stored callback.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteAllGroupAttributesMessage : GluonMessage<DeleteAllGroupAttributesRequest, DeleteAllGroupAttributesResponse>
	{
		public DeleteAllGroupAttributesMessage.OnResponse onResponse;

		public void Send(DeleteAllGroupAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteAllGroupAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new DeleteAllGroupAttributesResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse with the state already DONE or ERROR. A null callback drops
		/// the reply.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(DeleteAllGroupAttributesMessage deleteAllGroupAttributesMessage);
	}
}
