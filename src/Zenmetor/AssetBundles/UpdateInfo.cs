/*
 * Holds the state of an asset-bundle update check built from a list of version URLs and the
 * current index hash; m_state starts as Pending, the zero State.
 */
using Zenmetor.AssetBundles.Internal;
using Zenmetor.QualityAssuranceTools;

namespace Zenmetor.AssetBundles
{
	public class UpdateInfo
	{
		public enum State
		{
			Pending,
			Unreachable,
			UpToDate,
			Outdated,
		}

		private State m_state;

		private string m_curIndexHash;

		private UpdateInfo (string[] versionUrls, string curIndexHash) 
		{}

		private class Logger : LoggerSingleton<UpdateInfo.Logger> {}

		private DownloadManager.OnDownloadCallbackType m_onDownload;

		private void Download (string[] versionUrls)
		{}
	}
}
