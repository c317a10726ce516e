/*
 * Declares a response message, derived from AbstractGluonResponseMessage, that holds one group
 * summary, a list of MyGroupMember entries and the paging counters around them, each behind a
 * set-only property; totalMemberSize is a long, while memberSize is an int.
 */
using System.Collections.Generic;
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GetMyGroupMembersResponse : AbstractGluonResponseMessage
	{
		private GroupSummary _group;
		private int _pageIndex;
		private int _memberSize;
		private int _totalPages;
		private long _totalMemberSize;
		private List<MyGroupMember> _members;

		public GetMyGroupMembersResponse() {}

		public GroupSummary group { set{} }
		public int pageIndex { set{} }
		public int memberSize { set{} }
		public int totalPages { set{} }
		public long totalMemberSize { set{} }
		public List<MyGroupMember> members { set{} }
	}
}
