namespace Zenmetor.AssetBundles
{
	/// <summary>
	/// Downloads asset bundle indexes from the addresses its URL manager builds.
	/// </summary>
	public class AssetBundleManager
	{
		public static AssetBundleManager instance = new AssetBundleManager();

		public URLManager URLManager = new URLManager();

		public void downloadIndex(string indexName, string listName)
		{
		}
	}
}
