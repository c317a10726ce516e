/*
 * Request message built on AbstractGluonMessage whose only value is a list of GroupDescriptor
 * entries, with no single group name or type.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetGroupsAttributesRequest : AbstractGluonMessage
    {
        private List<GroupDescriptor> groups_TypeInfo;
        public GetGroupsAttributesRequest(List<GroupDescriptor> groups)
        {
        }

        /// <summary>
        /// Adds passthrough after the list.
        /// </summary>
        public GetGroupsAttributesRequest(List<GroupDescriptor> groups, string passthrough)
        {
        }

        public List<GroupDescriptor> groups
        {
            set
            {
            }
        }
    }
}
