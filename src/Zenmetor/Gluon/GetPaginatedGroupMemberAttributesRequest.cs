/*
 * Declares a request message that names a group by name and type, lists which member attribute
 * names to fetch, and asks for one page by number and size. Besides the two argument-taking
 * constructors, the longer of which forwards passthrough to the base, a parameterless constructor
 * lets the message be built empty and filled through the set-only properties.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GetPaginatedGroupMemberAttributesRequest : AbstractGluonMessage
	{
		private string _groupName;
		private string _groupType;
		private List<string> _attributeNames;
		private int _pageNumber;
		private int _pageSize;
		
		public GetPaginatedGroupMemberAttributesRequest(string groupName, string groupType, List<string> attributeNames, int pageNumber, int pageSize){}
		public GetPaginatedGroupMemberAttributesRequest(string groupName, string groupType, List<string> attributeNames, int pageNumber, int pageSize, string passthrough) : base(passthrough){}

		public GetPaginatedGroupMemberAttributesRequest(){}
		
		public string groupName { set{} }
		public string groupType { set{} }
		public List<string> attributeNames { set{} }
		public int pageNumber { set{} }		
		public int pageSize { set{} }
	}
}
