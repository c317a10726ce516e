/*
 * A request message whose constructors take an email and a game id. It also declares a protocol
 * version and a client SDK version, which only the set-only properties can assign.
 */
namespace zenmetor.Telbeto
{
    public class ForgotEmailPasswordRequest : AbstractTelbetoMessage
    {
        private string _email;
        private string _gameId;
        private int _protocolVersion;
        private string _clientSdkVersion;

        public ForgotEmailPasswordRequest(string email, string gameId)
        {
        }

        /// <summary>
        /// Takes the same arguments as the two-argument form plus a trailing passthrough string.
        /// </summary>
        public ForgotEmailPasswordRequest(string email, string gameId, string passthrough)
        {
        }

        public string email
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
        /// Not a constructor parameter, and neither is clientSdkVersion.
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
