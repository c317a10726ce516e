/*
 * Declares a response type that holds a list of EscrowItem objects; the property exposing that
 * list is named pendingItemIds.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsBeginResponse : AbstractGluonResponseMessage 
    {
        private List<EscrowItem> _pendingItems;
		
		public ClaimQueuedItemsBeginResponse (  ) { }

		public List<EscrowItem> pendingItemIds
		{
			set {}
		}
	}
}
