/*
 * Declares a response type with groupName, groupType and requestId fields, each paired with a
 * property that has only a setter.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ApproveJoinGroupRequestResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;
		private string _requestId;
		
		public ApproveJoinGroupRequestResponse (  ) { }

		public string groupName
		{
			set {}
		}
		
		public string groupType
		{
			set {}
		}
		
		public string requestId
		{
			set {}
		}
	}
}
