/*
 * Holds four settings for a dynamic content request: an addon-content flag, a special index name,
 * a cached DynamicContentInfo and a target index download info. Every property pairs a public
 * setter with a private getter. Code outside the class can assign these values, but only
 * DynamicContentParam's own members can read them back, so a caller can't check what it set.
 */
namespace Zenmetor.DynamicContentPipeline
{
    public class DynamicContentParam
    {
        bool m_IsAddonContent = false;

        public bool IsAddonContent
        {
            private get { return m_IsAddonContent; }
            set { m_IsAddonContent = value; }
        }

		/// <summary>
		/// Null until a caller assigns a name, and the setter stores whatever it is given without a
		/// default or a check.
		/// </summary>
		string m_SpecialIndexName = null;

		public string SpecialIndexName
        {
			private get { return m_SpecialIndexName; }
			set { m_SpecialIndexName = value; }
        }

        DynamicContentInfo m_DCInfoCache = null;

        public DynamicContentInfo DCInfoCache
        {
            private get { return m_DCInfoCache; }
            set { m_DCInfoCache = value; }
        }

        /// <summary>
        /// The setter accepts null, which puts the field back in its initial state, the same as for
        /// the other reference-typed settings.
        /// </summary>
        EW3DownloadManager.EW3IndexDownloadInfo m_TargetIndexDownloadInfo = null;

        public EW3DownloadManager.EW3IndexDownloadInfo TargetIndexDownloadInfo
        {
            private get { return m_TargetIndexDownloadInfo; }
            set { m_TargetIndexDownloadInfo = value; }
        }
    }
}

//## cpp standard apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## cpp optional apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## apple apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-arm7 standard apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-arm7 optional apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-x86 standard apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-x86 optional apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-arm7-dLight standard apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-arm7-dLight optional apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-x86-dLight standard apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
//## android-x86-dLight optional apps/ZenmetorAppV/Server/Source/DynamicContentPipeline/_ToChange/DynamicContentParam.cs
