/*
 * Declares a message type that names a group by groupName and groupType only, with an optional
 * passthrough string in the second constructor.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class DeleteAllGroupAttributesRequest : AbstractGluonMessage
    {
        private string _groupName;
        private string _groupType;

		public DeleteAllGroupAttributesRequest ( string groupName, string groupType ) { }
		public DeleteAllGroupAttributesRequest ( string groupName, string groupType, string passthrough ) { }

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
