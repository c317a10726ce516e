/*
 * One catalog page: its products, its index, and the total numbers of pages and of products across
 * the whole catalog.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetCatalogResponse : AbstractGluonResponseMessage
	{
		private List<CatalogProduct> _products;
		private int _pageIndex;
		private int _totalNumberOfPages;
		private int _totalNumberOfProducts;
		
		public GetCatalogResponse()
		{
		}
		
		public List<CatalogProduct> products
		{
			set
			{
			}
		}
		
		public int pageIndex
		{
			set
			{
			}
		}
		
		public int totalNumberOfPages
		{
			set
			{
			}
		}
		
		public int totalNumberOfProducts
		{
			set
			{
			}
		}
	}
}
