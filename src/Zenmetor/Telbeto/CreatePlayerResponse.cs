/*
 * A response message that holds a session string, player info and an expiry time, each behind a
 * set-only property. System supplies the DateTime type of expireTime.
 */
using System;

namespace zenmetor.Telbeto
{
    public class CreatePlayerResponse : AbstractTelbetoResponseMessage
    {
        private string _session;
        private PlayerInfo _playerInfo;

        public CreatePlayerResponse()
        {
        }

        public string session
        {
            set
            {
            }
        }

        public PlayerInfo playerInfo
        {
            set
            {
            }
        }

        public DateTime expireTime
        {
            set
            {
            }
        }
    }
}
