/*
 * Request message built on AbstractGluonMessage that names a group and carries two int values,
 * pageIndex and memberSize, each with a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class GetMyGroupMembersRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private int pageIndex_TypeInfo;
        private int memberSize_TypeInfo;
        /// <summary>
        /// No parameterless constructor is declared, so one of these two overloads must be used.
        /// </summary>
        public GetMyGroupMembersRequest(string groupName, string groupType, int pageIndex, int memberSize)
        {
        }

        /// <summary>
        /// passthrough comes third, before pageIndex and memberSize, not last as in the other
        /// requests, so calls adapted from those overloads need their arguments reordered.
        /// </summary>
        public GetMyGroupMembersRequest(string groupName, string groupType, string passthrough, int pageIndex, int memberSize)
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

        public int pageIndex
        {
            set
            {
            }
        }

        public int memberSize
        {
            set
            {
            }
        }
    }
}
