/*
 * Request message derived from AbstractGluonMessage that wraps a single LeaderboardEntry. It can
 * be built with or without a passthrough string.
 */
namespace zenmetor.Gluon
{
    public class SetLeaderboardEntryRequest : AbstractGluonMessage
    {
        private LeaderboardEntry m_entry;

        public SetLeaderboardEntryRequest(LeaderboardEntry entry)
        {
        }

        public SetLeaderboardEntryRequest(LeaderboardEntry entry, string passthrough)
        {
        }

        public LeaderboardEntry entry
        {
            set {}
        }
    }
}
