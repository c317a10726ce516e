namespace Zenmetor.AssetBundles
{
	/// <summary>
	/// Builds bundle addresses from the server root, the bundle base and a path format.
	/// </summary>
	public class URLManager
	{
		public void SetPathFormat(string serverRoot, string bundleBase, string pathFormat)
		{
		}
	}
}
