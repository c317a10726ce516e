/*
 * Declares a response type that adds no fields to AbstractGluonResponseMessage.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ClaimQueuedItemsCommitResponse : AbstractGluonResponseMessage 
    {
		public ClaimQueuedItemsCommitResponse (  ) { }
	}
}
