/*
 * Declares one product of a catalog page: a name, a base and a current price each with its own
 * currency, a byte payload and a custom sort position.
 */
namespace zenmetor.Gluon
{
	public class CatalogProduct
	{
		private string _name;
		/// <summary>
		/// Each price is an int with its own currency string, so base and current price can differ
		/// in both amount and currency.
		/// </summary>
		private int _basePrice;
		private string _basePriceCurrency;
		private int _currentPrice;
		private string _currentPriceCurrency;
		private byte[] _data;
		private int _customOrder;
		
		public CatalogProduct(string name, int basePrice, string basePriceCurrency, int currentPrice, string currentPriceCurrency, byte[] data, int customOrder)
		{
		}
		
		public CatalogProduct()
		{
		}
		
		public string name
		{
			set
			{
			}
		}
		
		public int basePrice
		{
			set
			{
			}
		}
		
		public string basePriceCurrency
		{
			set
			{
			}
		}
		
		public int currentPrice
		{
			set
			{
			}
		}
		
		public string currentPriceCurrency
		{
			set
			{
			}
		}
		
		public byte[] data
		{
			set
			{
			}
		}
		
		public int customOrder
		{
			set
			{
			}
		}
	}
}
