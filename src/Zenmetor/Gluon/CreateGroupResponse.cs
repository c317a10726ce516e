/*
 * Declares a response type that carries groupName and groupType through write-only properties and
 * nothing more.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class CreateGroupResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;
		
		public CreateGroupResponse (  ) { }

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
