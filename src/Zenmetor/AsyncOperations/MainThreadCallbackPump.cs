/*
 * Lets callers pass an Action to CallOnMainThread to be run on the main thread, with the help of
 * an ICoroutineStarter; the pending callbacks, the callbacks being run, and the main Thread are
 * kept in fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Zenmetor.AsyncOperations.Coroutines;

namespace Zenmetor.AsyncOperations
{

	public class MainThreadCallbackPump : IMainThreadCallbackPump
	{
		#region construction & destruction

		public MainThreadCallbackPump (ICoroutineStarter host)
		{}

		#endregion

		#region IMainThreadCallbackPump API

		public void CallOnMainThread (Action callback)
		{}

		#endregion

		#region private

		private IList<Action> _callbacks;
		private IList<Action> _callbacksInProgress;
		private Thread _mainThread;

		#endregion
	}

}
