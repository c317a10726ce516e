/*
 * Response message derived from AbstractGluonResponseMessage. It holds a List of leaderboard name
 * strings behind a setter-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetLeaderboardEntriesResponse : AbstractGluonResponseMessage
    {
        private List<string> m_leaderboardNames;

        public SetLeaderboardEntriesResponse()
        {
        }

        public List<string> leaderboardNames
        {
            set {}
        }
    }
}
