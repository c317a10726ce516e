/*
 * Request message built on AbstractGluonMessage that identifies a group by name and type and
 * carries nothing else.
 */
namespace zenmetor.Gluon
{
    public class DeleteGroupRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// Only two overloads are declared and no parameterless one; the second adds a trailing
        /// passthrough string.
        /// </summary>
        public DeleteGroupRequest(string groupName, string groupType)
        {
        }

        public DeleteGroupRequest(string groupName, string groupType, string passthrough)
        {
        }

        public string groupName
        {
            set
            {
            }
        }

        public string groupType
        {
            set
            {
            }
        }
    }
}
