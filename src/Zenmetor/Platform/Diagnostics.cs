using System.Collections.Generic;

namespace zenmetor.Platform.Diagnostics
{
	/// <summary>
	/// Named event counters.
	/// </summary>
	public static class Diagnostics
	{
		private static readonly Dictionary<string, int> counters = new Dictionary<string, int>();

		public static void Counter(string name)
		{
			lock (counters)
			{
				int count;
				counters.TryGetValue(name, out count);
				counters[name] = count + 1;
			}
		}
	}
}
