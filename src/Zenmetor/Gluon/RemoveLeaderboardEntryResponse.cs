/*
 * Response message derived from AbstractGluonResponseMessage. It has a single leaderboard name
 * field and a setter-only property for it.
 */
namespace zenmetor.Gluon
{
    public class RemoveLeaderboardEntryResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;

        public RemoveLeaderboardEntryResponse()
        {
        }

        public string leaderboardName
        {
            set {}
        }
    }
}
