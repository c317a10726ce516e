/*
 * Carries a ClaimQueuedItemsCommitRequest to the server and reports back through OnResponse. The
 * caller reads the outcome from response, status_code or status_message on the message passed in.
 */
namespace zenmetor.Gluon.Game
{
	public class ClaimQueuedItemsCommitMessage : GluonMessage<ClaimQueuedItemsCommitRequest, ClaimQueuedItemsCommitResponse>
	{
		public ClaimQueuedItemsCommitMessage.OnResponse onResponse;

		public void Send(ClaimQueuedItemsCommitMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ClaimQueuedItemsCommitMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// A new response for every send, so a reused message never carries the previous reply.
			this.response = new ClaimQueuedItemsCommitResponse();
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

		public delegate void OnResponse(ClaimQueuedItemsCommitMessage claimQueuedItemsCommitMessage);
	}
}
