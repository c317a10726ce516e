/*
 * Response message built on AbstractGluonResponseMessage carrying a group name and group type
 * through write-only properties.
 */
namespace zenmetor.Gluon
{
    public class DeleteGroupResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// The only constructor takes no arguments.
        /// </summary>
        public DeleteGroupResponse()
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
