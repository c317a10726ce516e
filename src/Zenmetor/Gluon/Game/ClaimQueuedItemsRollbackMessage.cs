/*
 * Sends a ClaimQueuedItemsRollbackRequest under a fresh GluonClient transaction and, when the
 * reply is handled, passes this message with its ClaimQueuedItemsRollbackResponse to the stored
 * callback.
 */
namespace zenmetor.Gluon.Game
{
	public class ClaimQueuedItemsRollbackMessage : GluonMessage<ClaimQueuedItemsRollbackRequest, ClaimQueuedItemsRollbackResponse>
	{
		public ClaimQueuedItemsRollbackMessage.OnResponse onResponse;

		public void Send(ClaimQueuedItemsRollbackMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ClaimQueuedItemsRollbackMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new ClaimQueuedItemsRollbackResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock after the state and response.success are set. With no
		/// callback the reply is dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(ClaimQueuedItemsRollbackMessage claimQueuedItemsRollbackMessage);
	}
}
