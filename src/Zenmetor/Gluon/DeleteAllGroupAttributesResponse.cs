/*
 * Declares a response type that echoes the two group identifiers, groupName and groupType, through
 * setter-only properties.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class DeleteAllGroupAttributesResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;

		public DeleteAllGroupAttributesResponse (  ) { }

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}
	}
}
