/*
 * Defines a request message, derived from AbstractGluonMessage, with private fields for a
 * leaderboard name, an owner id and a long delta. Callers build it from those three values,
 * optionally followed by a passthrough string. Its properties have setters and no getters.
 */
namespace zenmetor.Gluon
{
    public class ApplyDeltaToLeaderboardEntryRequest : AbstractGluonMessage
    {
        private string m_leaderboardName;
        private string m_ownerId;
        private long m_delta;

        public ApplyDeltaToLeaderboardEntryRequest(string leaderboardName, string ownerId, long delta)
        {
        }

        public ApplyDeltaToLeaderboardEntryRequest(string leaderboardName, string ownerId, long delta, string passthrough)
        {
        }

        public string leaderboardName
        {
            set {}
        }

        public string ownerId
        {
            set {}
        }

        public long delta
        {
            set {}
        }
    }
}
