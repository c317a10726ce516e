/*
 * Response message built on AbstractGluonResponseMessage that carries a group name, a group type
 * and one PlayerInfo, each exposed through a setter-only property.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
    public class DeleteAllMyGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// Holds a single PlayerInfo, not the list of PlayerInfo that the member-attribute
        /// responses for several players hold.
        /// </summary>
        private PlayerInfo memberInfo_TypeInfo;
        public DeleteAllMyGroupMemberAttributesResponse()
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
