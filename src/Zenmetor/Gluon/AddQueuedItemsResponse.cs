/*
 * Declares a response type with no fields or properties of its own beyond
 * AbstractGluonResponseMessage.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class AddQueuedItemsResponse : AbstractGluonResponseMessage 
    {	
		public AddQueuedItemsResponse (  ) { }
	}
}
