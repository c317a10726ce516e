/*
 * Declares a message type derived from AbstractGluonMessage with a requestId and a maxGroupSize,
 * plus a constructor overload that takes a trailing passthrough string.
 */
using zenmetor.Utility;
using zenmetor.Platform;

namespace zenmetor.Gluon
{
    public class ApproveJoinGroupRequestRequest : AbstractGluonMessage 
    {
		private string _requestId;
		private int _maxGroupSize;
		
		public ApproveJoinGroupRequestRequest ( string requestId, int maxGroupSize ) { }
		public ApproveJoinGroupRequestRequest ( string requestId, int maxGroupSize, string passthrough ) { }

		public string requestId
		{
			set {}
		}
		
		public int maxGroupSize
		{
			set {}
		}
	}
}
