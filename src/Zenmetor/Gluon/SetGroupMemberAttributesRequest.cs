/*
 * Request message derived from AbstractGluonMessage that names a group by name and type. It lists
 * the target players as string ids and carries a List of PlayerAttribute values. There are three
 * constructors: one takes all four values, one adds a passthrough string and one takes no
 * arguments.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class SetGroupMemberAttributesRequest : AbstractGluonMessage
    {
        private string m_groupName;
        private string m_groupType;
        private List<string> m_playerIds;
        private List<PlayerAttribute> m_attributes;

        public SetGroupMemberAttributesRequest(string groupName, string groupType, List<string> playerIds, List<PlayerAttribute> attributes)
        {
        }

        public SetGroupMemberAttributesRequest(string groupName, string groupType, List<string> playerIds, List<PlayerAttribute> attributes, string passthrough)
        {
        }

        /// <summary>
        /// This parameterless overload creates the message before any group, player or attribute
        /// values are supplied.
        /// </summary>
        public SetGroupMemberAttributesRequest()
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

        public List<string> playerIds
        {
            set {}
        }

        public List<PlayerAttribute> attributes
        {
            set {}
        }
    }
}
