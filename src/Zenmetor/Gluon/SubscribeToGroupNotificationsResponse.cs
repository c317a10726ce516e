/*
 * Response message derived from AbstractGluonResponseMessage. It holds a List of
 * GroupDescriptorWithStatus behind a setter-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SubscribeToGroupNotificationsResponse : AbstractGluonResponseMessage
    {
        private List<GroupDescriptorWithStatus> m_groupsWithStatus;

        public SubscribeToGroupNotificationsResponse()
        {
        }

        public List<GroupDescriptorWithStatus> groupsWithStatus
        {
            set {}
        }
    }
}
