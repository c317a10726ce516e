/*
 * A request message whose constructors take a login id, a password and a game id. It also declares
 * a protocol version and a client SDK version, which the constructors do not take. Every value
 * sits behind a set-only property.
 */
namespace zenmetor.Telbeto
{
    public class CreatePlayerRequest : AbstractTelbetoMessage
    {
        private string _loginId;
        private string _password;
        private string _gameId;
        private int _protocolVersion;
        private string _clientSdkVersion;

        public CreatePlayerRequest(string loginId, string password, string gameId)
        {
        }

        /// <summary>
        /// Takes the same arguments as the three-argument form plus a trailing passthrough string.
        /// </summary>
        public CreatePlayerRequest(string loginId, string password, string gameId, string passthrough)
        {
        }

        public string loginId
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
        /// This value and clientSdkVersion are not constructor parameters, so these setters are the
        /// class's only public means of assigning them.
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
