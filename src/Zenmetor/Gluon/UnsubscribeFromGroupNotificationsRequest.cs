/*
 * Request message derived from AbstractGluonMessage, shaped like the subscribe request, that
 * carries a List of GroupDescriptor values. It can be built with or without a passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class UnsubscribeFromGroupNotificationsRequest : AbstractGluonMessage
    {
        private List<GroupDescriptor> m_groups;

        public UnsubscribeFromGroupNotificationsRequest(List<GroupDescriptor> groups)
        {
        }

        public UnsubscribeFromGroupNotificationsRequest(List<GroupDescriptor> groups, string passthrough)
        {
        }

        public List<GroupDescriptor> groups
        {
            set {}
        }
    }
}
