/*
 * A request message whose constructors take a login id, an access token, a client id, a client
 * secret and a game id. It also declares a protocol version and a client SDK version, which are
 * reachable only through setters. Each value is a private field with a set-only property, so none
 * can be read back through its property.
 */
namespace zenmetor.Telbeto
{
    public class RegisterFacebookPlayerRequest : AbstractTelbetoMessage
    {
        private string _loginId;
        private string _accessToken;
        private string _clientId;
        private string _clientSecret;
        private string _gameId;
        private int _protocolVersion;
        private string _clientSdkVersion;

        public RegisterFacebookPlayerRequest(string loginId, string accessToken, string clientId, string clientSecret, string gameId)
        {
        }

        /// <summary>
        /// Takes the same five arguments plus a trailing passthrough string.
        /// </summary>
        public RegisterFacebookPlayerRequest(string loginId, string accessToken, string clientId, string clientSecret, string gameId, string passthrough)
        {
        }

        public string loginId
        {
            set
            {
            }
        }

        public string accessToken
        {
            set
            {
            }
        }

        public string clientId
        {
            set
            {
            }
        }

        public string clientSecret
        {
            set
            {
            }
        }

        public string gameId
        {
            set
            {
            }
        }

        /// <summary>
        /// Not a constructor parameter, and neither is clientSdkVersion below.
        /// </summary>
        public int protocolVersion
        {
            set
            {
            }
        }

        public string clientSdkVersion
        {
            set
            {
            }
        }
    }
}
