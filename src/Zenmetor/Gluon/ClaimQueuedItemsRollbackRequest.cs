/*
 * Declares a message type that matches ClaimQueuedItemsBeginRequest and
 * ClaimQueuedItemsCommitRequest field for field: an EscrowAccount and a list of item id strings.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsRollbackRequest : AbstractGluonMessage 
    {
		private EscrowAccount _accountId;
		private List<string> _itemIds;
		
        public ClaimQueuedItemsRollbackRequest(EscrowAccount accountId, List<string> itemIds) { }
        public ClaimQueuedItemsRollbackRequest(EscrowAccount accountId, List<string> itemIds, string passthrough) { }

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
