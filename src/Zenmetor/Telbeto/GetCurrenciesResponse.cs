/*
 * A response message that holds player info and a list of Currency entries, each an int type
 * paired with a long value.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetCurrenciesResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;
        private List<Currency> _currencies;

        public GetCurrenciesResponse()
        {
        }

        public PlayerInfo playerInfo
        {
            set
            {
            }
        }

        public List<Currency> currencies
        {
            set
            {
            }
        }
    }
}
