/*
 * Declares a response type that carries a list of EscrowItem objects through a setter-only
 * property.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GetQueuedItemsResponse : AbstractGluonResponseMessage 
    {
		private List<EscrowItem> _items;
		
		public GetQueuedItemsResponse (  ) { }
		
		public List<EscrowItem> items
		{
			set {}
		}
	}
}
