/*
 * Request message derived from AbstractGluonMessage that names a group by name and type and
 * carries a List of PlayerAttribute values. Unlike SetGroupMemberAttributesRequest, it has no list
 * of player ids. It has three constructors: one with all values, one with an added passthrough
 * string and one with no arguments.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class SetMyGroupMemberAttributesRequest : AbstractGluonMessage
    {
        private string m_groupName;
        private string m_groupType;
        private List<PlayerAttribute> m_attributes;

        public SetMyGroupMemberAttributesRequest(string groupName, string groupType, List<PlayerAttribute> attributes)
        {
        }

        public SetMyGroupMemberAttributesRequest(string groupName, string groupType, List<PlayerAttribute> attributes, string passthrough)
        {
        }

        public SetMyGroupMemberAttributesRequest()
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

        public List<PlayerAttribute> attributes
        {
            set {}
        }
    }
}
