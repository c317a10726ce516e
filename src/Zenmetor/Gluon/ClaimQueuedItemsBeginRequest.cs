/*
 * Declares a message type pairing one EscrowAccount with a list of item id strings.
 * ClaimQueuedItemsCommitRequest and ClaimQueuedItemsRollbackRequest share this same shape.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsBeginRequest : AbstractGluonMessage 
    {
		private EscrowAccount _accountId;
		private List<string> _itemIds;

		public ClaimQueuedItemsBeginRequest(EscrowAccount accountId, List<string> itemIds) { }
		public ClaimQueuedItemsBeginRequest(EscrowAccount accountId, List<string> itemIds, string passthrough) { }
		
		public EscrowAccount accountId
		{
			set {}
		}
		
		public List<string> itemIds
		{
			set {}
		}
	}
}
