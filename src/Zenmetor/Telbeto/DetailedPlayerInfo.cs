/*
 * Extends PlayerInfo with a list of ExternalCredential entries, so an instance can stand wherever
 * a PlayerInfo is expected.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class DetailedPlayerInfo : PlayerInfo
    {
        private List<ExternalCredential> _credentials;

        public DetailedPlayerInfo()
        {
        }

        public List<ExternalCredential> credentials
        {
            set
            {
            }
        }
    }
}
