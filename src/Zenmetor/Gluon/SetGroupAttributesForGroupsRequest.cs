/*
 * Request message derived from AbstractGluonMessage that carries a List of GroupAttributes, so
 * attributes for several groups travel in one message. The two constructors differ only by a
 * passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetGroupAttributesForGroupsRequest : AbstractGluonMessage
    {
        private List<GroupAttributes> m_groupsAndAttributes;

        public SetGroupAttributesForGroupsRequest(List<GroupAttributes> groupsAndAttributes)
        {
        }

        public SetGroupAttributesForGroupsRequest(List<GroupAttributes> groupsAndAttributes, string passthrough)
        {
        }

        public List<GroupAttributes> groupsAndAttributes
        {
            set {}
        }
    }
}
