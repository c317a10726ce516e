/*
 * Declares a message type with just groupName and groupType, plus a second constructor that also
 * takes a passthrough string.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class CheckGroupNameRequest : AbstractGluonMessage
    {
        private string _groupName;
        private string _groupType;

		public CheckGroupNameRequest ( string groupName, string groupType ) { }
		public CheckGroupNameRequest ( string groupName, string groupType, string passthrough ) { }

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
