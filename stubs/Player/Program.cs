// Stand-in for the Unity player: builds the boot scene, runs frames until Application.Quit or the run limit, destroys the scene, exits 0.
using UnityEngine;

namespace Player
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Settings settings = Settings.Parse(args);
			BootScene.Build(settings);
			int frames = PlayerLoop.Run(settings.frames, settings.seconds, true);
			Debug.Log("Player: ran " + frames + " frames" + (PlayerLoop.QuitRequested ? ", quit by the game" : ""));
			PlayerLoop.Reset(); // on quit the scene is destroyed: every OnDestroy runs
			return 0;
		}
	}
}
