/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and a
 * single PlayerAndAttributes through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
    public class GetMyGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// One PlayerAndAttributes rather than a list.
        /// </summary>
        private PlayerAndAttributes attributes_TypeInfo;
        public GetMyGroupMemberAttributesResponse()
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

        public PlayerAndAttributes attributes
        {
            set
            {
            }
        }
    }
}
