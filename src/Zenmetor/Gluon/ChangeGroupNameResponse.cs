/*
 * Declares a response type holding oldGroupName, groupType and groupName, so the previous name and
 * the current name fit in one message.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ChangeGroupNameResponse : AbstractGluonResponseMessage 
    {
		private string _oldGroupName;
		private string _groupType;
		private string _groupName;
		
		public ChangeGroupNameResponse (  ) { }

		public string oldGroupName
		{
			set {}
		}

		public string groupType
		{
			set {}
		}
		
		public string groupName
		{
			set {}
		}
	}
}
