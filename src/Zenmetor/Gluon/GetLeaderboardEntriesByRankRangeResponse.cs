/*
 * Response message derived from AbstractGluonResponseMessage. It pairs a leaderboard name with a
 * List of RankedLeaderboardEntry items and a long total entry count, and each member has a
 * setter-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetLeaderboardEntriesByRankRangeResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;
        private List<RankedLeaderboardEntry> m_entries;
        private long m_totalEntries;

        public GetLeaderboardEntriesByRankRangeResponse()
        {
        }

        public string leaderboardName
        {
            set {}
        }

        public List<RankedLeaderboardEntry> entries
        {
            set {}
        }

        public long totalEntries
        {
            set {}
        }
    }
}
