/*
 * Declares a message type that names a group by groupName and groupType, an attribute within that
 * group, and a long delta.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class ApplyDeltaToGroupAttributeRequest : AbstractGluonMessage 
    {
	 	private string _groupName;
	 	private string _groupType;
		private string _attributeName;
        /// <summary>
        /// Declared as long, so values outside the int range fit; this type places no limit on the
        /// sign.
        /// </summary>
        private long _delta;

		public ApplyDeltaToGroupAttributeRequest ( string groupName, string groupType, string attributeName, long delta ) { }
		public ApplyDeltaToGroupAttributeRequest ( string groupName, string groupType, string attributeName, long delta, string passthrough ) { }

		public string groupName
		{
			set {}
		}
		
		public string groupType
		{
			set {}
		}
		
		public string attributeName
		{
			set {}
		}

		public long delta
		{
			set {}
		}
	}
}
