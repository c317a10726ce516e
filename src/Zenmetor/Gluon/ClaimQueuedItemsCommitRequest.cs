/*
 * Declares a message type with the same fields and constructor shapes as
 * ClaimQueuedItemsBeginRequest: an EscrowAccount, a list of item id strings and an optional
 * passthrough.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsCommitRequest : AbstractGluonMessage 
    {
		private EscrowAccount _accountId;
		private List<string> _itemIds;

        public ClaimQueuedItemsCommitRequest(EscrowAccount accountId, List<string> itemIds) { }
        public ClaimQueuedItemsCommitRequest(EscrowAccount accountId, List<string> itemIds, string passthrough) { }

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
