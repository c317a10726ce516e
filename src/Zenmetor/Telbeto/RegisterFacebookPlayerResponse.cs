/*
 * A response message with a session, player info, a login id and an expiry time, the same members
 * as RegisterEmailPlayerResponse. All are set-only properties, and System supplies the DateTime
 * type of expireTime.
 */
using System;

namespace zenmetor.Telbeto
{
    public class RegisterFacebookPlayerResponse : AbstractTelbetoResponseMessage
    {
        private string _session;
        private PlayerInfo _playerInfo;
        private string _loginId;

        public RegisterFacebookPlayerResponse()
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

        public string loginId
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
