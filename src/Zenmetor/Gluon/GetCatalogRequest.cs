/*
 * Request for one page of a catalog: a base catalog, variant catalogs, sort keys, a page index and
 * a page size, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetCatalogRequest : AbstractGluonMessage
	{
		private string _baseCatalogName;
		private List<string> _variantCatalogNames;
		private List<CatalogSort> _sorting;
		/// <summary>
		/// Works with productsPerPage; GetCatalogResponse reports a page index back together with
		/// page and product totals.
		/// </summary>
		private int _pageIndex;
		private int _productsPerPage;
		
		public GetCatalogRequest(string baseCatalogName, List<string> variantCatalogNames, List<CatalogSort> sorting, int pageIndex, int productsPerPage)
		{
		}
		
		public GetCatalogRequest(string baseCatalogName, List<string> variantCatalogNames, List<CatalogSort> sorting, int pageIndex, int productsPerPage, string passthrough)
		{
		}
		
		public GetCatalogRequest()
		{
		}
		
		public string baseCatalogName
		{
			set
			{
			}
		}
		
		public List<string> variantCatalogNames
		{
			set
			{
			}
		}
		
		public List<CatalogSort> sorting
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
		
		public int productsPerPage
		{
			set
			{
			}
		}
	}
}
