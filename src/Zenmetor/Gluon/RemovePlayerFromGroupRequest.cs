/*
 * Declares a request message that names a group by name and type and a player by an id string; a
 * longer constructor also accepts a passthrough string.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class RemovePlayerFromGroupRequest : AbstractGluonMessage
	{
		private string _groupName;
		private string _groupType;
		private string _playerId;

		public RemovePlayerFromGroupRequest(string groupName, string groupType, string playerId) {}
		public RemovePlayerFromGroupRequest(string groupName, string groupType, string playerId, string passthrough) {}

		public string groupName { set{} }
		public string groupType { set{} }
		public string playerId { set{} }
	}
}
