/*
 * Declares a message type that names a group and a list of player id strings. It has three
 * constructors: two that take the fields and one with no parameters.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class DeleteAllGroupMemberAttributesRequest : AbstractGluonMessage 
    {
	 	private string _groupName;
	 	private string _groupType;
		/// <summary>
		/// Player ids are held here as plain strings, while the matching response lists members as
		/// PlayerInfo objects.
		/// </summary>
		private List<string> _playerIds;

		public DeleteAllGroupMemberAttributesRequest ( string groupName, string groupType, List<string> playerIds ) { }
		public DeleteAllGroupMemberAttributesRequest ( string groupName, string groupType, List<string> playerIds, string passthrough ) { }

        public DeleteAllGroupMemberAttributesRequest () { } 

		public string groupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}

		public List<string> playerIds
		{
			set {}
		}
	}
}
