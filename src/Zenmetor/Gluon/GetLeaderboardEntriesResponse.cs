/*
 * Response message derived from AbstractGluonResponseMessage. It holds a leaderboard name and a
 * List of RankedLeaderboardEntry items, both behind setter-only properties, and has no total
 * count, unlike the rank-range response.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetLeaderboardEntriesResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;
        private List<RankedLeaderboardEntry> m_entries;

        public GetLeaderboardEntriesResponse()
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
    }
}
