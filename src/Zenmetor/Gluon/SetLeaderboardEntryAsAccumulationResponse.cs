/*
 * Response message derived from AbstractGluonResponseMessage. It has one leaderboard name field
 * and a setter-only property for it.
 */
namespace zenmetor.Gluon
{
    public class SetLeaderboardEntryAsAccumulationResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;

        public SetLeaderboardEntryAsAccumulationResponse()
        {
        }

        public string leaderboardName
        {
            set {}
        }
    }
}
