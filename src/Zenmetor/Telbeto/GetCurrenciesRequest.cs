/*
 * A request message with no data fields; its only possible input is a passthrough string.
 */
namespace zenmetor.Telbeto
{
    public class GetCurrenciesRequest : AbstractTelbetoMessage
    {
        public GetCurrenciesRequest()
        {
        }

        public GetCurrenciesRequest(string passthrough)
        {
        }
    }
}
