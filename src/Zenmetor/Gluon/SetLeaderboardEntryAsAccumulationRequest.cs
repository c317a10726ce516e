/*
 * Request message derived from AbstractGluonMessage with a source side and a target side. The
 * source is one leaderboard name plus a List of owner ids, and the target is a single leaderboard
 * name and a single owner id. It has two constructors, and the passthrough string is the last
 * argument of the longer one.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class SetLeaderboardEntryAsAccumulationRequest : AbstractGluonMessage
    {
        private string m_sourceLeaderboardName;
        private List<string> m_sourceOwnerIds;
        private string m_targetLeaderboardName;
        private string m_targetOwnerId;

        /// <summary>
        /// Arguments run source first and then target, so the two leaderboard-name strings are easy
        /// to swap by mistake.
        /// </summary>
        public SetLeaderboardEntryAsAccumulationRequest(string sourceLeaderboardName, List<string> sourceOwnerIds, string targetLeaderboardName, string targetOwnerId)
        {
        }

        public SetLeaderboardEntryAsAccumulationRequest(string sourceLeaderboardName, List<string> sourceOwnerIds, string targetLeaderboardName, string targetOwnerId, string passthrough)
        {
        }

        public string sourceLeaderboardName
        {
            set {}
        }

        public List<string> sourceOwnerIds
        {
            set {}
        }

        public string targetLeaderboardName
        {
            set {}
        }

        public string targetOwnerId
        {
            set {}
        }
    }
}
