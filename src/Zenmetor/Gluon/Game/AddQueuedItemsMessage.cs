/*
 * Typed wrapper over GluonMessage for AddQueuedItemsRequest and AddQueuedItemsResponse. The
 * callback overload of Send sets up the transaction, the response and the callback, then defers to
 * the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class AddQueuedItemsMessage : GluonMessage<AddQueuedItemsRequest, AddQueuedItemsResponse>
	{
		public AddQueuedItemsMessage.OnResponse onResponse;

		public void Send(AddQueuedItemsMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(AddQueuedItemsMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter, or this line throws
			// on a null request.
			this._request.transaction = this.transaction;
			this.response = new AddQueuedItemsResponse();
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

		public delegate void OnResponse(AddQueuedItemsMessage addQueuedItemsMessage);
	}
}
