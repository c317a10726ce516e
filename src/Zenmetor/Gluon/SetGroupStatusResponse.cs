/*
 * Response message derived from AbstractGluonResponseMessage. It holds a group name and a group
 * type, each behind a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class SetGroupStatusResponse : AbstractGluonResponseMessage
    {
        private string m_groupName;
        private string m_groupType;

        public SetGroupStatusResponse()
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
