/*
 * Declares a notification message that carries a group summary, a modification type, and the
 * current and old values as strings.
 */
namespace zenmetor.Gluon
{
	public class GroupStateModifiedNotification : AbstractGluonMessage
	{
		public string currentValue { set{} }
		public string oldValue { set{} }
		
		private string _currentValue;
		
		private string _oldValue;
		private GroupSummary _group;
		private ModificationType _modificationType;
		
		public GroupStateModifiedNotification(){}
			
		public GroupSummary group { set{} }
		public ModificationType modificationType { set{} }

        /// <summary>
        /// NAME_CHANGED is 0 and MEMBER_LIST_CHANGED is 3 by declaration order. Because this enum
        /// is nested in its own class, it is a distinct type from the same-named enum in
        /// GroupMembershipModifiedNotification.
        /// </summary>
        public enum ModificationType
        {
            NAME_CHANGED,
            ATTRIBUTE_CHANGED,
            STATE_CHANGED,
            MEMBER_LIST_CHANGED
        }
	}
}
