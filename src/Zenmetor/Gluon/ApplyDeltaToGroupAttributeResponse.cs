/*
 * Declares a response type that identifies a group by groupName and groupType and carries a single
 * GroupAttribute, all through write-only properties.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ApplyDeltaToGroupAttributeResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;
		private GroupAttribute _attribute;
		
		public ApplyDeltaToGroupAttributeResponse (  ) { }

		public string groupName
		{
			set {}
		}
		
		public string groupType
		{
			set {}
		}
		
		public GroupAttribute attribute
		{
			set {}
		}
	}
}
