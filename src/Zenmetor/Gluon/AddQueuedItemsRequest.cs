/*
 * Declares a message type derived from AbstractGluonMessage that groups an owner EscrowAccount and
 * a target EscrowAccount, a list of EscrowItem entries, a queue name and a maximum queue weight.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class AddQueuedItemsRequest : AbstractGluonMessage
    {
		private EscrowAccount _ownerId;
		private EscrowAccount _targetId;
		private List<EscrowItem> _items;
		private string _queueName;
		/// <summary>
		/// Held as an int, like each EscrowItem weight.
		/// </summary>
		private int _queueMaxWeight;
		
		public AddQueuedItemsRequest ( EscrowAccount ownerId, EscrowAccount targetId, List<EscrowItem> items, string queueName, int queueMaxWeight ) { }
		/// <summary>
		/// Takes the same parameters as the first constructor plus a trailing passthrough string.
		/// </summary>
		public AddQueuedItemsRequest ( EscrowAccount ownerId, EscrowAccount targetId, List<EscrowItem> items, string queueName, int queueMaxWeight, string passthrough ) { }

		public EscrowAccount ownerId
		{
			set {}
		}
		
		public EscrowAccount targetId
		{
			set {}
		}
		
		public List<EscrowItem> items
		{
			set {}
		}
		
		public string queueName
		{
			set {}
		}

		public int queueMaxWeight
		{
			set {}
		}
	}
}
