/*
 * A callback type that takes the download's Info and returns nothing.
 */
namespace Zenmetor.DownloadManager
{
	public delegate void OnDownloadCallbackType(Info info);
}
