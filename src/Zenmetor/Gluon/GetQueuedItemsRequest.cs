/*
 * Declares a message type that names an EscrowAccount and a queue. A nested Filter enum selects
 * ALL, UNCLAIMED or PENDING items.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class GetQueuedItemsRequest : AbstractGluonMessage 
    {	
		/// <summary>
		/// These values carry no explicit numbers, so they are 0, 1 and 2 in declaration order.
		/// </summary>
		public enum Filter 
        {
			ALL,
			UNCLAIMED,
			PENDING,
		}

		private EscrowAccount _accountId;
		private Filter _filter;
		private string _queueName;

		public GetQueuedItemsRequest ( EscrowAccount accountId, Filter filter, string queueName ) { }
		public GetQueuedItemsRequest ( EscrowAccount accountId, Filter filter, string queueName, string passthrough ) { }

		public EscrowAccount accountId
		{
			set {}
		}
		
		public Filter filter
		{
			set {}
		}
		
		public string queueName
		{
			set {}
		}
	}
}
