/*
 * Declares a plain data type rather than a message. It pairs one group descriptor with the group's
 * current member count, its member limit and the list of attributes that changed.
 * GroupAttributesModifiedNotification carries a list of these entries.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GroupAndModifiedAttributes
	{
		private GroupDescriptor _group;
		private int _currentMemberCount;
		private int _maxMemberLimit;
		private List<ModifiedGroupAttribute> _modifiedAttributes;		
		
		public GroupAndModifiedAttributes(GroupDescriptor group, int currentMemberCount, int maxMemberLimit, List<ModifiedGroupAttribute> modifiedAttributes) {}
		
		public GroupAndModifiedAttributes() {}
		
		public GroupDescriptor group { set{} }
		public int currentMemberCount { set{} }
		public int maxMemberLimit { set{} }
		public List<ModifiedGroupAttribute> modifiedAttributes { set{} }
	}
}
