/*
 * An empty outer class that nests an equally empty Resolver class.
 */
namespace Zenmetor.AssetBundles
{
	public class IndexInfo
	{
		public class Resolver
		{
		}
	}
}
