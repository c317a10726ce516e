/*
 * Gluon request message type built from a list of Currency entries, with an overload that also
 * takes a passthrough string.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;


namespace zenmetor.Gluon
{
	public class SetCurrenciesRequest: AbstractGluonMessage
	{
		private  List<Currency> _currencies;
		
		public SetCurrenciesRequest (List<Currency> currencies)
		{
		}
		
		public SetCurrenciesRequest (List<Currency> currencies, string passthrough)
		{
		}


public List<Currency> currencies 
{
    set
    {
    }
}
	}
}
