/*
 * Response message derived from AbstractGluonResponseMessage. It holds a group name and a group
 * type, each with a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class SetGroupAttributesResponse : AbstractGluonResponseMessage
    {
        private string m_groupName;
        private string m_groupType;

        public SetGroupAttributesResponse()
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
    }
}
