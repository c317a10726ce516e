/*
 * Response message built on AbstractGluonResponseMessage that carries a group name and type,
 * paging values, totals and a list of PlayerAndAttributes, all through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetAllGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private int pageIndex_TypeInfo;
        private int memberSize_TypeInfo;
        private int totalPages_TypeInfo;
        /// <summary>
        /// totalMemberSize is a long while pageIndex, memberSize and totalPages are int, so copying
        /// the total into an int needs an explicit cast and can lose values above int.MaxValue.
        /// </summary>
        private long totalMemberSize_TypeInfo;
        /// <summary>
        /// List of PlayerAndAttributes; the list element type is the same one
        /// GetGroupMemberAttributesForPlayersResponse uses.
        /// </summary>
        private List<PlayerAndAttributes> membersWithAllAttributes_TypeInfo;
        /// <summary>
        /// The only constructor takes no arguments.
        /// </summary>
        public GetAllGroupMemberAttributesResponse()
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

        public int totalPages
        {
            set
            {
            }
        }

        public long totalMemberSize
        {
            set
            {
            }
        }

        public List<PlayerAndAttributes> membersWithAllAttributes
        {
            set
            {
            }
        }
    }
}
