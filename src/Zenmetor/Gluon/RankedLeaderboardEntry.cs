/*
 * Extends LeaderboardEntry with a long entryValueRank and a setter-only property for it.
 */
namespace zenmetor.Gluon
{
    public class RankedLeaderboardEntry : LeaderboardEntry
    {
        private long m_entryValueRank;

        public RankedLeaderboardEntry()
        {
        }

        public long entryValueRank
        {
            set {}
        }
    }
}
