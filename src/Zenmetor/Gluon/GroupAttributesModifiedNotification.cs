/*
 * Declares a notification message, derived from AbstractGluonMessage rather than the response
 * base, that carries a list of GroupAndModifiedAttributes entries.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GroupAttributesModifiedNotification : AbstractGluonMessage
	{
		private List<GroupAndModifiedAttributes> _listGroupAndModifiedAttributes;
		
		public GroupAttributesModifiedNotification(){}
		
		public List<GroupAndModifiedAttributes> listGroupAndModifiedAttributes { set{} }
	}
}
