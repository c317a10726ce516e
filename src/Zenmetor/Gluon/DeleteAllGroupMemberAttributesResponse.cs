/*
 * Declares a response type that identifies a group by groupName and groupType and lists its
 * members as PlayerInfo objects from zenmetor.Telbeto.
 */
using System.Collections.Generic;
using zenmetor.Utility;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class DeleteAllGroupMemberAttributesResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;
		private List<PlayerInfo> _members;

		public DeleteAllGroupMemberAttributesResponse (  ) { }

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}

		public List<PlayerInfo> members
		{
			set {}
		}
	}
}
