using System.Collections.Generic;

namespace Zenmetor.ABTesting
{
	/// <summary>
	/// The A/B values the game was given: the server and bundle addresses, and the assigned group
	/// and treatment names, read in parallel by index.
	/// </summary>
	public static class ZenmetorTestingAPI
	{
		public static string BaseAddress;

		public static string BundlesBaseAddress;

		public static bool AreBundlesForced;

		public static List<string> assignedGroupNames = new List<string>();

		public static List<string> assignedTreatmentNames = new List<string>();
	}
}
