/*
 * Request message derived from AbstractGluonMessage that carries a List of LeaderboardEntry items.
 * Because each entry names its own leaderboard, one message can cover several leaderboards.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetLeaderboardEntriesRequest : AbstractGluonMessage
    {
        private List<LeaderboardEntry> m_entries;

        public SetLeaderboardEntriesRequest(List<LeaderboardEntry> entries)
        {
        }

        public SetLeaderboardEntriesRequest(List<LeaderboardEntry> entries, string passthrough)
        {
        }

        public List<LeaderboardEntry> entries
        {
            set {}
        }
    }
}
