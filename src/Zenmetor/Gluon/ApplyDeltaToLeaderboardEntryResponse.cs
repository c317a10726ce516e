/*
 * Response message derived from AbstractGluonResponseMessage. It has one leaderboard name field, a
 * parameterless constructor and a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class ApplyDeltaToLeaderboardEntryResponse : AbstractGluonResponseMessage
    {
        private string m_leaderboardName;

        public ApplyDeltaToLeaderboardEntryResponse()
        {
        }

        public string leaderboardName
        {
            set {}
        }
    }
}
