/*
 * Declares a response type that carries groupName and groupType through setter-only properties and
 * has no other fields.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class CheckGroupNameResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;

		public CheckGroupNameResponse (  ) { }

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
