/*
 * Response message derived from AbstractGluonResponseMessage that mirrors the subscribe response.
 * It holds a List of GroupDescriptorWithStatus behind a setter-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class UnsubscribeFromGroupNotificationsResponse : AbstractGluonResponseMessage
    {
        private List<GroupDescriptorWithStatus> m_groupsWithStatus;

        public UnsubscribeFromGroupNotificationsResponse()
        {
        }

        public List<GroupDescriptorWithStatus> groupsWithStatus
        {
            set {}
        }
    }
}
