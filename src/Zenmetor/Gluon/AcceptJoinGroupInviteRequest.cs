/*
 * Declares a message type derived from AbstractGluonMessage that holds an invitiationId and a
 * maxGroupSize. Its two constructors differ only by a trailing passthrough string.
 */
using zenmetor.Utility;
using zenmetor.Platform;

namespace zenmetor.Gluon
{
    public class AcceptJoinGroupInviteRequest : AbstractGluonMessage 
    {
		private string _invitiationId;
		private int _maxGroupSize;
		
		public AcceptJoinGroupInviteRequest ( string invitiationId, int maxGroupSize ) { }
		public AcceptJoinGroupInviteRequest ( string invitiationId, int maxGroupSize, string passthrough ) { }

		/// <summary>
		/// This property has a setter but no getter, so callers cannot read the value back through
		/// it.
		/// </summary>
		public string invitiationId
		{
			set {}
		}
		
		public int maxGroupSize
		{
			set {}
		}
	}
}
