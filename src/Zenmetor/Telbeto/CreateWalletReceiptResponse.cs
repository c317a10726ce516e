/*
 * A response message with the same currency type, provider type and initial ReceiptState members
 * as CreateWalletReceiptRequest. It adds player info, and it has a receipt id string where the
 * request has receipt data. All members are set-only properties.
 */
using zenmetor.Gluon;
namespace zenmetor.Telbeto
{
    public class CreateWalletReceiptResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;
        private int _currencyType;
        private string _providerType;
        private string _receiptId;
        private ReceiptState _initialState;

        public CreateWalletReceiptResponse()
        {
        }

        public PlayerInfo playerInfo
        {
            set
            {
            }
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

        /// <summary>
        /// This class has a receipt id but no receipt data, unlike the request type.
        /// </summary>
        public string receiptId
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
