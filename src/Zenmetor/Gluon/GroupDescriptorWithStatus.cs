/*
 * Extends GroupDescriptor with a subscription status drawn from the nested enum.
 */
namespace zenmetor.Gluon
{
	public class GroupDescriptorWithStatus : GroupDescriptor
	{
		private GroupSubscriptionStatus _subscriptionStatus;
		
		public GroupDescriptorWithStatus(GroupSubscriptionStatus subscriptionStatus) {}
		public GroupDescriptorWithStatus() {}
		
		public GroupSubscriptionStatus subscriptionStatus { set{} }

        /// <summary>
        /// Members take implicit values in declaration order, so SUBSCRIBED is 0 and
        /// CANNOT_UNSUBSCRIBE is 3; reordering them changes these numbers.
        /// </summary>
        public enum GroupSubscriptionStatus
        {
            SUBSCRIBED,
            NOT_SUBSCRIBED,
            UNSUBSCRIBED,
			CANNOT_UNSUBSCRIBE
        }
	}
}
