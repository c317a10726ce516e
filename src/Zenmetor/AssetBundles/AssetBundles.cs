/*
 * Static facade over asset bundles. It keeps a static version, accepts a callback for failed
 * downloads from a source that receives the IndexInfo resolver, offers UnloadAll, and logs through
 * its own Logger.
 */
using System;
using ComLib;

using Zenmetor.Plugins.FileProtocol;
using Zenmetor.Utility;

namespace Zenmetor.AssetBundles
{
	public static class AssetBundles
	{
		#region Version Section
		static System.Version m_version = null;

        public static Action <IndexInfo.Resolver> OnDownloadingFromSourceFailed
        {
                set
                {
        
                }
        }
		#endregion

		#region Easy Access Static Methods
		public static void UnloadAll( bool unloadAllLoadedObjects )
		{
			
		}
		#endregion

		#region Logger
		class Logger : LoggerSingleton< AssetBundles.Logger > {} // for using separated log message chanell
		#endregion
	}
}
