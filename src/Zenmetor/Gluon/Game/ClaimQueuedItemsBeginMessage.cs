/*
 * Typed wrapper over GluonMessage for ClaimQueuedItemsBeginRequest and
 * ClaimQueuedItemsBeginResponse. Send with a callback sets up the transaction, the response and
 * the callback, then calls the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class ClaimQueuedItemsBeginMessage : GluonMessage<ClaimQueuedItemsBeginRequest, ClaimQueuedItemsBeginResponse>
	{
		public ClaimQueuedItemsBeginMessage.OnResponse onResponse;

		public void Send(ClaimQueuedItemsBeginMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ClaimQueuedItemsBeginMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter; a null request
			// throws on this line.
			this._request.transaction = this.transaction;
			this.response = new ClaimQueuedItemsBeginResponse();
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

		public delegate void OnResponse(ClaimQueuedItemsBeginMessage claimQueuedItemsBeginMessage);
	}
}
