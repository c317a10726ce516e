/*
 * Request message derived from AbstractGluonMessage that names a leaderboard, gives long minRank
 * and maxRank bounds, and carries an EntityType. It has two constructors, one with a passthrough
 * string and one without.
 */
namespace zenmetor.Gluon
{
    public class GetLeaderboardEntriesByRankRangeRequest : AbstractGluonMessage
    {
        private string m_leaderboardName;
        private long m_minRank;
        private long m_maxRank;
        private EntityType m_type;

        public GetLeaderboardEntriesByRankRangeRequest(string leaderboardName, long minRank, long maxRank, EntityType type)
        {
        }

        /// <summary>
        /// Passthrough comes before the EntityType argument rather than last, so switching from the
        /// shorter overload means inserting it in the middle of the argument list.
        /// </summary>
        public GetLeaderboardEntriesByRankRangeRequest(string leaderboardName, long minRank, long maxRank, string passthrough, EntityType type)
        {
        }

        public string leaderboardName
        {
            set {}
        }

        public long minRank
        {
            set {}
        }

        public long maxRank
        {
            set {}
        }

        public EntityType type
        {
            set {}
        }
    }
}
