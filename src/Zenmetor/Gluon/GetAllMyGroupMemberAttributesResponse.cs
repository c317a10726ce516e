/*
 * Response message built on AbstractGluonResponseMessage that carries a group name and type,
 * paging values, totals and a single PlayerAndAttributes, all through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
    public class GetAllMyGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private int pageIndex_TypeInfo;
        private int attributeSize_TypeInfo;
        private int totalPages_TypeInfo;
        /// <summary>
        /// totalAttributeSize is a long while the paging values are int, so narrowing it to int
        /// needs an explicit cast.
        /// </summary>
        private long totalAttributeSize_TypeInfo;
        /// <summary>
        /// A single PlayerAndAttributes, where GetAllGroupMemberAttributesResponse holds a list of
        /// them.
        /// </summary>
        private PlayerAndAttributes attributes_TypeInfo;
        /// <summary>
        /// The only constructor takes no arguments.
        /// </summary>
        public GetAllMyGroupMemberAttributesResponse()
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

        public int totalPages
        {
            set
            {
            }
        }

        public long totalAttributeSize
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
