// Stand-in for the game's native device plug-ins (DllImport "__Internal" on the device): the same answers,
// taken from this process and this machine.
using System.Diagnostics;
using System.Reflection;
using System.Text;

namespace Native
{
	public static class Device
	{
		/// <summary>The paths of the modules loaded in this process, one per line (dyld's image list on the device).</summary>
		public static string GetDYLDList(string pathFilter, string suffixFilter)
		{
			StringBuilder list = new StringBuilder();
			foreach (ProcessModule module in Process.GetCurrentProcess().Modules)
			{
				if (suffixFilter == null || module.FileName.EndsWith(suffixFilter))
				{
					list.AppendLine(module.FileName);
				}
			}
			return list.ToString();
		}

		/// <summary>The application's version, as the package gives it on the device.</summary>
		public static string GetCurrentVersionString()
		{
			return Assembly.GetEntryAssembly().GetName().Version.ToString(3);
		}

		/// <summary>The application's build number.</summary>
		public static string GetCurrentBuildString()
		{
			return Assembly.GetEntryAssembly().GetName().Version.Revision.ToString();
		}
	}
}
