namespace Zenmetor.AssetBundles
{
	/// <summary>
	/// Keeps the server root, the bundle base and the path format that bundle addresses are built from.
	/// </summary>
	public class URLManager
	{
		public string ServerRoot;

		public string BundleBase;

		public string PathFormat;

		public void SetPathFormat(string serverRoot, string bundleBase, string pathFormat)
		{
			ServerRoot = serverRoot;
			BundleBase = bundleBase;
			PathFormat = pathFormat;
		}
	}
}
