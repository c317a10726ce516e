/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and a
 * single PlayerInfo, with the same shape as DeleteAllMyGroupMemberAttributesResponse.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
    public class DeleteMyGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// One PlayerInfo rather than a list.
        /// </summary>
        private PlayerInfo memberInfo_TypeInfo;
        public DeleteMyGroupMemberAttributesResponse()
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

        public PlayerInfo memberInfo
        {
            set
            {
            }
        }
    }
}
