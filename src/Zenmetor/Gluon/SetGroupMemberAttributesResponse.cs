/*
 * Response message derived from AbstractGluonResponseMessage. It holds a group name and type and a
 * List of PlayerInfo members, and each has a setter-only property.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class SetGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string m_groupName;
        private string m_groupType;
        private List<PlayerInfo> m_members;

        public SetGroupMemberAttributesResponse()
        {
        }

        public string groupName
        {
            set {}
        }

        public string groupType
        {
            set {}
        }

        public List<PlayerInfo> members
        {
            set {}
        }
    }
}
