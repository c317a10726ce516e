/*
 * Sends a GetQueuedItemsRequest under a fresh GluonClient transaction and passes this message,
 * with its GetQueuedItemsResponse, to the stored callback. It also declares a list of nested Item
 * records, each holding a Payload with one string value.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon.Game
{
	public class GetQueuedItemsMessage : GluonMessage<GetQueuedItemsRequest, GetQueuedItemsResponse>
	{
		public GetQueuedItemsMessage.OnResponse onResponse;

		public void Send(GetQueuedItemsMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetQueuedItemsMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetQueuedItemsResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse once the state is DONE or ERROR. With no callback the reply
		/// is dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		/// <summary>
		/// Starts empty with each instance. Neither Send nor CompleteRequest clears or fills it.
		/// </summary>
		public List<GetQueuedItemsMessage.Item> _items = new List<GetQueuedItemsMessage.Item>();

		public class Item
		{
			public GetQueuedItemsMessage.Item.Payload _payload;

			public class Payload
			{
				public string _value;
			}
		}

		public delegate void OnResponse(GetQueuedItemsMessage getQueuedItemsMessage);
	}
}
