/*
 * A request message whose constructors take a login id, an email, a password and a game id. It
 * also declares a protocol version and a client SDK version, which only the setters assign. Each
 * value has a private field and a set-only property.
 */
namespace zenmetor.Telbeto
{
    public class RegisterEmailPlayerRequest : AbstractTelbetoMessage
    {
        private string _loginId;
        private string _email;
        private string _password;
        private string _gameId;
        private int _protocolVersion;
        private string _clientSdkVersion;

        public RegisterEmailPlayerRequest(string loginId, string email, string password, string gameId)
        {
        }

        /// <summary>
        /// Identical to the four-argument form except for the trailing passthrough string.
        /// </summary>
        public RegisterEmailPlayerRequest(string loginId, string email, string password, string gameId, string passthrough)
        {
        }

        public string loginId
        {
            set
            {
            }
        }

        public string email
        {
            set
            {
            }
        }

        public string password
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
        /// Neither constructor takes this value or clientSdkVersion.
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
