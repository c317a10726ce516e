using System.Collections.Generic;
using UnityEngine;

namespace Game.Tests
{
	/// <summary>The engine log's lines (all, or those of one type) from its creation until the test disposes it.</summary>
	sealed class LogCapture : List<string>, System.IDisposable
	{
		readonly Application.LogCallback handler;

		public LogCapture(LogType? only = null)
		{
			handler = (text, stack, type) => { if (only == null || type == only) Add(text); };
			Application.logMessageReceived += handler;
		}

		public void Dispose() { Application.logMessageReceived -= handler; }
	}
}
