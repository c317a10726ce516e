/*
 * Declares a notification message that pairs one group summary with the kind of membership change
 * that occurred.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GroupMembershipModifiedNotification : AbstractGluonMessage
	{
		private GroupSummary _group;
		private ModificationType _modificationType;
		
		public GroupMembershipModifiedNotification(){}
		
		public GroupSummary group { set{} }
		public ModificationType modificationType { set{} }
		
		/// <summary>
		/// Implicit values follow declaration order, so ADDED_TO_GROUP is 0 and DEMOTED_FROM_OWNER
		/// is 4.
		/// </summary>
		public enum ModificationType
		{
			ADDED_TO_GROUP,
			REMOVED_FROM_GROUP,
			GROUP_DELETED,
			PROMOTED_TO_OWNER,
			DEMOTED_FROM_OWNER
		}
	}
}
