/*
 * Declares a response message that echoes a group name and type, reports a total size and a page
 * count, and carries a list of PlayerAndAttributes entries, a type imported from zenmetor.Telbeto.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class GetPaginatedGroupMemberAttributesResponse : AbstractGluonResponseMessage
	{
		private string _groupName;
		private string _groupType;
		private int _totalSize;
		private int _totalPages;
		private List<PlayerAndAttributes> _playersAndAttributes;
		
		public GetPaginatedGroupMemberAttributesResponse(){}

		public string groupName { set{} }
		public string groupType { set{} }
		public int totalSize { set{} }
		public int totalPages { set{} }
		public List<PlayerAndAttributes> playersAndAttributes { set{} }
	}
}
