/*
 * A request message built from a currency type, a provider type, receipt data and an initial
 * ReceiptState. An overload also takes a passthrough string, and every value has a set-only
 * property.
 */
using zenmetor.Gluon;
namespace zenmetor.Telbeto
{
    public class CreateWalletReceiptRequest : AbstractTelbetoMessage

    {
        /// <summary>
        /// Held as an int, the same type as the type field of Currency.
        /// </summary>
        private int _currencyType;
        private string _providerType;
        private string _receiptData;
        private ReceiptState _initialState;

        public CreateWalletReceiptRequest(int currencyType, string providerType, string receiptData, ReceiptState initialState)
        {
        }

        /// <summary>
        /// Takes the same four arguments plus a trailing passthrough string.
        /// </summary>
        public CreateWalletReceiptRequest(int currencyType, string providerType, string receiptData, ReceiptState initialState, string passthrough)
        {
        }

        public int currencyType
        {
            set
            {
            }
        }

        public string providerType
        {
            set
            {
            }
        }

        public string receiptData
        {
            set
            {
            }
        }

        public ReceiptState initialState
        {
            set
            {
            }
        }
    }
}
