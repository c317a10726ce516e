/*
 * Request message derived from AbstractGluonMessage for a single group. It names the group by a
 * name and type pair and carries a List of GroupAttribute values, not the plural GroupAttributes
 * type used by the multi-group request. Its two constructors differ only by a trailing passthrough
 * string.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetGroupAttributesRequest : AbstractGluonMessage
    {
        private string m_groupName;
        private string m_groupType;
        private List<GroupAttribute> m_attributes;

        public SetGroupAttributesRequest(string groupName, string groupType, List<GroupAttribute> attributes)
        {
        }

        public SetGroupAttributesRequest(string groupName, string groupType, List<GroupAttribute> attributes, string passthrough)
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

        public List<GroupAttribute> attributes
        {
            set {}
        }
    }
}
