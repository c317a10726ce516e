/*
 * Describes one downloadable bundle. The constructor takes its local file name, byte size, content
 * hash, type, candidate URLs and a download callback. The instance keeps the download manager's
 * info, the file name, the internal name, the size and the type.
 */
using ComLib;

using Zenmetor.AssetBundles.Resolvers;
using Zenmetor.Plugins.FileProtocol;
using Zenmetor.Utility;
using zenmetor.Utility.Reflection;

namespace Zenmetor.AssetBundles
{
	public class AssetBundleInfo
	{
		private DownloadManager.Info	m_downloadInfo;
		private string					m_filename;						// local full file name
		private string					m_internalName;					// interanl name
        private long                    m_size;
        private string                  m_type;	

		public AssetBundleInfo( string filename, long size, string contentHash, string type, string[] urls, DownloadManager.OnDownloadCallbackType onDownloadCallback )
		{
		
		}

		#region Logger
		class Logger : LoggerSingleton< AssetBundleInfo.Logger > {}
		#endregion
	}
}
