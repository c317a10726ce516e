/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and
 * one bool flag, isGroupOpen, through write-only properties.
 */
namespace zenmetor.Gluon
{
    public class GetGroupStatusResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// As a bool field it holds false until a value is assigned.
        /// </summary>
        private bool isGroupOpen_TypeInfo;
        public GetGroupStatusResponse()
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

        public bool isGroupOpen
        {
            set
            {
            }
        }
    }
}
