/*
 * Declares a response type that identifies a group by groupName and groupType and carries a
 * PlayerInfo from zenmetor.Telbeto, all through write-only properties.
 */
using zenmetor.Utility;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class ChangeGroupOwnerResponse : AbstractGluonResponseMessage 
    {
	 	private string _groupName;
		private string _groupType;
	 	private PlayerInfo _playerInfo;
		
		public ChangeGroupOwnerResponse (  ) { }

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}

		public PlayerInfo playerInfo
		{
			set {}
		}
	}
}
