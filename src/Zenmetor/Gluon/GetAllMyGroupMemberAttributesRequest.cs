/*
 * Request message built on AbstractGluonMessage that names a group and adds two int values,
 * pageIndex and attributeSize, with no player ID list.
 */
namespace zenmetor.Gluon
{
    public class GetAllMyGroupMemberAttributesRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private int pageIndex_TypeInfo;
        private int attributeSize_TypeInfo;
        /// <summary>
        /// Argument order is group name, group type, pageIndex, attributeSize; both trailing values
        /// are int, so swapped arguments still compile.
        /// </summary>
        public GetAllMyGroupMemberAttributesRequest(string groupName, string groupType, int pageIndex, int attributeSize)
        {
        }

        /// <summary>
        /// Same order with passthrough appended last.
        /// </summary>
        public GetAllMyGroupMemberAttributesRequest(string groupName, string groupType, int pageIndex, int attributeSize, string passthrough)
        {
        }

        /// <summary>
        /// Parameterless overload; values are assigned afterwards through the setters.
        /// </summary>
        public GetAllMyGroupMemberAttributesRequest()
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

        public int attributeSize
        {
            set
            {
            }
        }
    }
}
