/*
 * A response message that holds a consumed flag, a consumption time, player info and a product id,
 * each exposed through a set-only property. System is imported for the DateTime type of
 * whenConsumed.
 */
using System;

namespace zenmetor.Telbeto
{
    public class ConsumeInAppPurchaseResponse : AbstractTelbetoResponseMessage
    {
        private bool _consumed;
        private PlayerInfo _playerInfo;
        private string _productId;

        public ConsumeInAppPurchaseResponse()
        {
        }

        public bool consumed
        {
            set
            {
            }
        }

        public DateTime whenConsumed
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

        public string productId
        {
            set
            {
            }
        }
    }
}
