/*
 * Resolves A/B test values through Gluon for one cgsId and implements IABTestingResolver. Config
 * pairs that cgsId with the committed resolution. Each GluonABTestingResolution points back to its
 * Config and tracks whether its string-to-string dictionary is ready and applied.
 */
using System.Collections.Generic;
using zenmetor.Gluon;
using zenmetor.Utility.Reflection;

namespace Zenmetor.ABTesting
{
	public class GluonABTestingResolver : IABTestingResolver
	{
		private Config m_config;

		/// <param name="cgsId">for tracing clearness</param>
		public GluonABTestingResolver( string cgsId )
		{
			
		}

		public ABTestingResolution Resolve()
		{
			return null;
		}

		private Config config
		{
			set
			{
				
			}
		}

		#region Private_Nested_Classes
		
		private class Config
		{
			public string cgsId;
			public GluonABTestingResolution commitedResolution;
		}

		private class Logger : LoggerSingleton<Logger> { }

		private class GluonABTestingResolution : ABTestingResolution
		{
			public Config		config;
			public bool			isReady;
			public bool			isApplied;
			public IDictionary< string, string >	dict;
		
			public GluonABTestingResolution( Config config )
			{
			
			}
		}

		#endregion
	}
}
