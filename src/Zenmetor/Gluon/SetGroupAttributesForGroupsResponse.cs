/*
 * Response message derived from AbstractGluonResponseMessage. It holds a List of GroupAttributes
 * behind a setter-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetGroupAttributesForGroupsResponse : AbstractGluonResponseMessage
    {
        private List<GroupAttributes> m_groupsAndAttributes;

        public SetGroupAttributesForGroupsResponse()
        {
        }

        public List<GroupAttributes> groupsAndAttributes
        {
            set {}
        }
    }
}
