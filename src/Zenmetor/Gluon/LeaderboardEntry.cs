/*
 * Leaderboard entry type that derives from no message base. It has a leaderboard name, an owner
 * id, a long value and an extraInfo string. The three-argument constructor takes only the first
 * three values, so extraInfo is reachable only through its setter.
 */
namespace zenmetor.Gluon
{
    public class LeaderboardEntry
    {
        private string m_leaderboardName;
        private string m_ownerId;
        private long m_value;
        private string m_extraInfo;

        public LeaderboardEntry(string leaderboardName, string ownerId, long value)
        {
        }

        public LeaderboardEntry()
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

        public long value
        {
            set {}
        }

        public string extraInfo
        {
            set {}
        }
    }
}
