/*
 * Response message derived from AbstractGluonResponseMessage. It has a single leaderboard name
 * field and a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class SetLeaderboardEntryResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;

        public SetLeaderboardEntryResponse()
        {
        }

        public string leaderboardName
        {
            set {}
        }
    }
}
