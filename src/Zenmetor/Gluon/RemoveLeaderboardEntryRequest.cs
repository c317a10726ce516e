/*
 * Request message derived from AbstractGluonMessage that identifies an entry by leaderboard name
 * and owner id. Its two constructors differ only in a trailing passthrough string, and both
 * properties are setter-only.
 */
namespace zenmetor.Gluon
{
    public class RemoveLeaderboardEntryRequest : AbstractGluonMessage
    {
        private string m_leaderboardName;
        private string m_ownerId;

        public RemoveLeaderboardEntryRequest(string leaderboardName, string ownerId)
        {
        }

        public RemoveLeaderboardEntryRequest(string leaderboardName, string ownerId, string passthrough)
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
    }
}
