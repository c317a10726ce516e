/*
 * Declares a request message for group search: a match mode, a search string, a group type, and
 * paging by page size and page index. The passthrough overload forwards that string to the base
 * constructor.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class SearchForGroupsRequest : AbstractGluonMessage
	{
		private SearchType _searchType;
		private string _searchString;
		private string _groupType;
		private int _pageSize;
		private int _pageIndex;

		public SearchForGroupsRequest(SearchType searchType, string searchString, string groupType, int pageSize, int pageIndex){}
		public SearchForGroupsRequest(SearchType searchType, string searchString, string groupType, int pageSize, int pageIndex, string passthrough): base(passthrough) {}
		
		public SearchType searchType { set{} }
		public string searchString { set{} }
		public string groupType { set{} }
		public int pageSize { set{} }
		public int pageIndex { set{} }

        /// <summary>
        /// By declaration order STARTS_WITH is 0 and CONTAINS is 1, so inserting a member ahead of
        /// them would shift both values.
        /// </summary>
        public enum SearchType
        {
            STARTS_WITH,
            CONTAINS
        }
	}
}
