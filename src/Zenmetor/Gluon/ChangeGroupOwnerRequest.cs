/*
 * Declares a message type that names a group by groupName and groupType and adds a playerId. Its
 * constructors differ only by a trailing passthrough string.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class ChangeGroupOwnerRequest : AbstractGluonMessage 
    {
	 	private string _groupName;
	 	private string _groupType;
      	private string _playerId;

		public ChangeGroupOwnerRequest ( string groupName, string groupType, string playerId ) { }
		public ChangeGroupOwnerRequest ( string groupName, string groupType, string playerId, string passthrough ) { }

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}

		public string playerId
		{
			set {}
		}
	}
}
