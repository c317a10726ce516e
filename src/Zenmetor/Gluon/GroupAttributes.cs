/*
 * Declares a plain data type that pairs one GroupDescriptor with a list of GroupAttribute
 * name-value entries.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GroupAttributes
	{
		private GroupDescriptor _group;
		private List<GroupAttribute> _attributes;
		
		public GroupAttributes(GroupDescriptor group, List<GroupAttribute> attributes) {}
		
		public GroupAttributes() {}
		
		public GroupDescriptor group { set{} }
		public List<GroupAttribute> attributes { set{} }
	}
}
