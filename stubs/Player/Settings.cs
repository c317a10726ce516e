// Stand-in for the Unity player's settings: taken from the command line (--name value) or the environment
// (GAME_NAME); the defaults point at this machine.
using System;
using System.Globalization;

namespace Player
{
	public class Settings
	{
		public string host = "127.0.0.1";
		public int port = 4502;
		public int httpPort = 8015;
		public string user = "player";
		public string sid = "local";
		public int width = 1280;
		public int height = 720;
		public int frames = 300;
		public float seconds;

		public static Settings Parse(string[] args)
		{
			Settings s = new Settings();
			s.host = Get(args, "host", s.host);
			s.port = int.Parse(Get(args, "port", s.port.ToString()), CultureInfo.InvariantCulture);
			s.httpPort = int.Parse(Get(args, "http-port", s.httpPort.ToString()), CultureInfo.InvariantCulture);
			s.user = Get(args, "user", s.user);
			s.sid = Get(args, "sid", s.sid);
			s.width = int.Parse(Get(args, "width", s.width.ToString()), CultureInfo.InvariantCulture);
			s.height = int.Parse(Get(args, "height", s.height.ToString()), CultureInfo.InvariantCulture);
			s.frames = int.Parse(Get(args, "frames", s.frames.ToString()), CultureInfo.InvariantCulture);
			s.seconds = float.Parse(Get(args, "seconds", "0"), CultureInfo.InvariantCulture);
			return s;
		}

		static string Get(string[] args, string name, string fallback)
		{
			int i = Array.IndexOf(args, "--" + name);
			if (i >= 0 && i + 1 < args.Length) return args[i + 1];
			return Environment.GetEnvironmentVariable("GAME_" + name.ToUpperInvariant().Replace('-', '_')) ?? fallback;
		}
	}
}
