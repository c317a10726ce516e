/*
 * Declares a response type with no members beyond its parameterless constructor.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsRollbackResponse : AbstractGluonResponseMessage 
    {
		public ClaimQueuedItemsRollbackResponse (  ) { }
	}
}
