/*
 * Request message derived from AbstractGluonMessage that names one leaderboard, lists owner ids as
 * strings and carries an EntityType. Its two constructors differ only in whether a passthrough
 * string is supplied.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetLeaderboardEntriesRequest : AbstractGluonMessage
    {
        private string m_leaderboardName;
        private List<string> m_ownerIds;
        private EntityType m_type;

        public GetLeaderboardEntriesRequest(string leaderboardName, List<string> ownerIds, EntityType type)
        {
        }

        /// <summary>
        /// As in the rank-range request, passthrough sits before the EntityType argument, not at
        /// the end.
        /// </summary>
        public GetLeaderboardEntriesRequest(string leaderboardName, List<string> ownerIds, string passthrough, EntityType type)
        {
        }

        public string leaderboardName
        {
            set {}
        }

        public List<string> ownerIds
        {
            set {}
        }

        public EntityType type
        {
            set {}
        }
    }
}
