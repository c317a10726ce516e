// Stand-in for the game's native device plug-ins (DllImport "__Internal" on the device): the same answers,
// taken from this process and this machine: module list, app version, network address, machine identity,
// OS version and platform name, memory in use.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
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

		/// <summary>The hardware address of the first network interface that is up, not the loopback, and has one.</summary>
		public static string GetMacAddress()
		{
			foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
			{
				byte[] address = network.GetPhysicalAddress().GetAddressBytes();
				if (network.OperationalStatus == OperationalStatus.Up && network.NetworkInterfaceType != NetworkInterfaceType.Loopback
					&& address.Length == 6 && Array.Exists(address, b => b != 0)) return BitConverter.ToString(address).Replace('-', ':');
			}
			return "";
		}

		/// <summary>This machine's identity: its machine id where the system keeps one, else its name.</summary>
		public static string GetDeviceId()
		{
			return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
		}

		public static string GetOSVersionString()
		{
			return Environment.OSVersion.VersionString;
		}

		public static string GetPlatformName()
		{
			return RuntimeInformation.OSDescription;
		}

		/// <summary>The memory this process uses, in bytes.</summary>
		public static int GetCurrentMemoryBytes()
		{
			return (int)Math.Min(int.MaxValue, Process.GetCurrentProcess().WorkingSet64);
		}
	}
}
