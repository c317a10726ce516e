/*
 * Declares a prefetcher that fetches a remote URL into a local file within a timeout, and exposes
 * its progress as a Result value. The state of each attempt sits in the nested Download class. It
 * holds a packet array and a larger buffer with their running sizes, the HTTP request, response
 * and response stream, the target FileStream, and the watchdog flags with their timeout. Response
 * header values such as status code, entity tag, length, MD5 and server are kept in Headers.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using Zenmetor.QualityAssuranceTools;

namespace Zenmetor.AssetBundles.Internal
{
	public class PrefetchedFile
	{
		public PrefetchedFile (string url, int timeout, string filename)
		{}
		
		private class Logger : LoggerSingleton<PrefetchedFile.Logger> {}
		
		private const int PACKET_SIZE = 1448;
		
		private const int BUFFER_SIZE = 65536;

		/// <summary>
		/// Unknown is the zero value, so a Result that was never assigned reads as Unknown.
		/// </summary>
		public enum Result
		{
			Unknown,
			Prefetching,
			Timeout,
			NotAvailableOnline,
			NoFreeSpace,
			BadInternetConnection,
			Checking,
			WrongChecksum,
			Ready,
		}

		private class Download
		{
			public byte[] packet;
			public int packetSize;
			public int aggregatedPacketSize;
			public byte[] buffer;
			public int bufferSize;
			public int aggregatedBufferSize;
			public HttpWebRequest httpWebRequest;
			public HttpWebResponse httpWebResponse;
			public Headers headers;
			public FileStream fileStream;
			public Stream httpWebResponseStream;
			/// <summary>
			/// Each Download has its own lock object, kept next to its watchdog flags and timeout.
			/// </summary>
			public object watchdogLock;
			public bool watchdogFiredTimeout;
			public bool watchdogShouldBeFinished;
			public bool watchdogShouldBeSuspended;
			public int watchdogTimeout;
		}

		private class Headers
		{
			public int statusCode;
			public string entityTag;
			public long contentLength;
			public string contentMD5;
			public string server;
		}

		private uint _downloadId;

		private string _localFilenameOnly;

		private Download _downloadForProgress;

		/// <summary>
		/// This field is static, so one map from local filename to an int is shared by every
		/// PrefetchedFile instance.
		/// </summary>
		private static Dictionary<string, int> _localFilenames;

		private static readonly string AGGREGATED_DIRECTORY = null;

		/// <summary>
		/// These properties have private setters, so outside code can read the URL, timeout, counts
		/// and result but only this class can change them.
		/// </summary>
		public string remoteURL { private set; get;}
		
		public int timeout { private set; get; }

		public int segmentCount { private set; get; }

		public int retryCount { private set; get; }

		public Result result { private set; get; }
		
		public void Prefetch () {}

		private string localFilenameOnly
		{
			set {}
		}

		private Download downloadForProgress
		{
			set {}
		}
		
		private void Start () 
		{}
				
		private void DispatchException (Download download, Exception exception)
		{}
		
		private void MaintainWatchdog (object obj)
		{}
		
		private void StartGetBody ()
		{}
		
		private void GetBodyResponse (IAsyncResult asyncResult) 
		{}

		private void GetBodyStream (IAsyncResult asyncResult)
		{}

		private void MakeSure (Download download)
		{}
		
		private void MonitorDownload ()
		{}
	}
}
