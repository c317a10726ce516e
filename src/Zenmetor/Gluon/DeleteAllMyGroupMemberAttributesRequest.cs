/*
 * Declares a message type that names a group by groupName and groupType with no player list. It
 * has constructors with and without a passthrough string, plus a parameterless one.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class DeleteAllMyGroupMemberAttributesRequest : AbstractGluonMessage 
    {
	 	private string _groupName;
	 	private string _groupType;

		public DeleteAllMyGroupMemberAttributesRequest ( string groupName, string groupType ) { }
		public DeleteAllMyGroupMemberAttributesRequest ( string groupName, string groupType, string passthrough ) { }

        public DeleteAllMyGroupMemberAttributesRequest () { } 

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
