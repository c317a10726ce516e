/*
 * Declares the pair of group name and group type that GroupAttributes, GroupAndModifiedAttributes
 * and GroupDescriptorWithStatus use to refer to a group.
 */
namespace zenmetor.Gluon
{
	public class GroupDescriptor
	{
		private string _groupName;
		private string _groupType;
		
		public GroupDescriptor(string groupName, string groupType) {}
		public GroupDescriptor() {}
		
		public string groupName { set{} }
		public string groupType { set{} }
	}
}
