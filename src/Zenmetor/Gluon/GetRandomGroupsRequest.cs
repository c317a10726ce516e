/*
 * Declares a request message asking for groups of one type, bounded by a minimum and maximum group
 * size and by a cap on how many groups come back.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GetRandomGroupsRequest : AbstractGluonMessage
	{
		private string _groupType;
		private int _groupSizeMin;
		private int _groupSizeMax;
		private int _maxGroupsReturned;

		public GetRandomGroupsRequest(string groupType, int groupSizeMin, int groupSizeMax, int maxGroupsReturned){}
		/// <summary>
		/// Takes the same four values plus a passthrough string, which is handed to the base
		/// message constructor.
		/// </summary>
		public GetRandomGroupsRequest(string groupType, int groupSizeMin, int groupSizeMax, int maxGroupsReturned, string passthrough) : base(passthrough) {}
		
		
		public string groupType { set{} }
		public int groupSizeMin { set{} }
		public int groupSizeMax { set{} }
		public int maxGroupsReturned { set{} }
	}
}
