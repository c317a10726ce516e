/*
 * A request message, derived from AbstractTelbetoMessage, that carries one receipt string. Both
 * constructors take it, and the second also accepts a passthrough string.
 */
namespace zenmetor.Telbeto
{
    public class ConsumeInAppPurchaseRequest : AbstractTelbetoMessage
    {
        private string _receipt;

        public ConsumeInAppPurchaseRequest(string receipt)
        {
        }

        public ConsumeInAppPurchaseRequest(string receipt, string passthrough)
        {
        }

        public string receipt
        {
            set
            {
            }
        }
    }
}
