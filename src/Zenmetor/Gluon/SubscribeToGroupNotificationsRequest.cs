/*
 * Request message derived from AbstractGluonMessage that carries a List of GroupDescriptor values.
 * It can be built with or without a passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SubscribeToGroupNotificationsRequest : AbstractGluonMessage
    {
        private List<GroupDescriptor> m_groups;

        public SubscribeToGroupNotificationsRequest(List<GroupDescriptor> groups)
        {
        }

        public SubscribeToGroupNotificationsRequest(List<GroupDescriptor> groups, string passthrough)
        {
        }

        public List<GroupDescriptor> groups
        {
            set {}
        }
    }
}
