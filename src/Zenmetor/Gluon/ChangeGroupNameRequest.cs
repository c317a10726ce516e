/*
 * Declares a message type that names a group by groupName and groupType together with a
 * newGroupName. Its two constructors differ only by a passthrough string.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class ChangeGroupNameRequest : AbstractGluonMessage 
    {
	 	private string _groupName;
	 	private string _groupType;
		private string _newGroupName;

		public ChangeGroupNameRequest ( string groupName, string groupType, string newGroupName ) { }
		public ChangeGroupNameRequest ( string groupName, string groupType, string newGroupName, string passthrough ) { }

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}

		public string newGroupName
		{
			set {}
		}
	}
}
