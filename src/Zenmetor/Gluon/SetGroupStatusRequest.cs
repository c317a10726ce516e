/*
 * Request message derived from AbstractGluonMessage that names a group by name and type and
 * carries a bool isGroupOpen flag. Its two constructors differ only in a trailing passthrough
 * string.
 */
namespace zenmetor.Gluon
{
    public class SetGroupStatusRequest : AbstractGluonMessage
    {
        private string m_groupName;
        private string m_groupType;
        private bool m_isGroupOpen;

        public SetGroupStatusRequest(string groupName, string groupType, bool isGroupOpen)
        {
        }

        public SetGroupStatusRequest(string groupName, string groupType, bool isGroupOpen, string passthrough)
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

        public bool isGroupOpen
        {
            set {}
        }
    }
}
