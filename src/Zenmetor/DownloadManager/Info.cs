/*
 * An empty class that download callbacks receive as their only argument.
 */
namespace Zenmetor.DownloadManager
{
	public class Info
	{
	}
}
