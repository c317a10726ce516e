/*
 * Implements ICoroutineStarter with a static host name and CoroutineHost, so all instances share
 * one host.
 */
using Zenmetor.AsyncOperations.Coroutines.Internals;
using Zenmetor.QualityAssuranceTools;

namespace Zenmetor.AsyncOperations.Coroutines
{
	public class CoroutineStarter : ICoroutineStarter
	{
		static string hostName = null;
		static CoroutineHost _host;

		public CoroutineStarter () 
		{}

		public object StartCoroutine(System.Collections.IEnumerator routine)
		{
			return null;
		}
	}
}
