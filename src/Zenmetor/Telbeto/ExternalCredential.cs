/*
 * Pairs a PlayerCredentialType with a credential id string, each behind a set-only property. The
 * class has only a parameterless constructor.
 */
using zenmetor.Gluon;
namespace zenmetor.Telbeto
{
    public class ExternalCredential
    {
        private PlayerCredentialType _credentialType;
        private string _credentialId;

        public ExternalCredential()
        {
        }

        public PlayerCredentialType credentialType
        {
            set
            {
            }
        }

        public string credentialId
        {
            set
            {
            }
        }
    }
}
