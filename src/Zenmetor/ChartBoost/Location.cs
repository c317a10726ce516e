/*
 * Binds native placement-location functions with DllImport against "__Internal", the library name
 * Unity uses for native code linked statically into the player, so each symbol has to be present
 * in the built app binary rather than in a separate library. None of the functions take arguments,
 * and all of them return IntPtr. The runtime therefore converts no result, and reading what the
 * pointer refers to is left to whoever calls the binding. Every binding is private and static, so
 * only code inside this class can call them.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenmetor.ChartBoost
{
    /// <summary>
    /// Holds only static extern bindings and a constant, so an instance carries no state. Each
    /// binding resolves by its own method name, because no EntryPoint is given, so the placement
    /// names stay on the native side and managed code keeps no string copies. Adding a location
    /// therefore needs a native function with exactly the same name as the new extern declared
    /// here. A name that does not match is only found missing when the function is first called.
    /// </summary>
    public class Location
    {
	    // DLLIMPORT PARAMS
        private const string DLLIMPORT_NAME = "__Internal";

        // ENUMERATION OF LOCATIONS
        // These identifiers are for you to create custom placement locations that are tracked in the Chartboost dashboard. These can be
        // anything from levels in your game, achievement pages, or virtual store pages. Chartboost chooses a set of basic locations
        // that are appropriate for most games, but we give the flexibility to create your own locations so that you receive a rich insight into 
        // how your game's community is active when using Chartboost media.

        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationStartup();

		/// <summary>
		/// The home screen of your app (always cached).
		/// This applies only to Start/ Resume Intersitial.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationHomeScreen();

		/// <summary>
		/// The “second level” of navigation for your app, @"i.e. featured rows” (always cached).
		/// This applies only to Start/ Resume Intersitial.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationMainMenu();

		/// <summary>
		/// Any location that is meant to show within a game level/mode.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationGameScreen();

		/// <summary>
		/// A page to show a user all of his or her achievements earned.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationAchievements();

		/// <summary>
		/// A page to show a user all of his or her quests earned.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationQuests();

		/// <summary>
		/// This pause is different from the implicit “pause” in on/applicationPause methods, but is an extra trigger for cases @"i.e. pause button”.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationPause();

		/// <summary>
		/// Before a specific game level/mode starts.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationLevelStart();

		/// <summary>
		/// Post-game level completion.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationLevelComplete();

		/// <summary>
		/// Game is stopped between turns (such as in asynchronous multiplayer).
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationTurnComplete();

		/// <summary>
		/// Before store page is shown.
		/// This applies only to Start/ Resume Intersitial.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationIAPStore();

		/// <summary>
		/// Before the individual item store page is shown.
		/// This applies only to Start/ Resume Intersitial.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationItemStore();

		/// <summary>
		/// When the game has completely ended and user must restart the entire game @"i.e. final boss defeated, or final save state”.
		/// This applies only to More Games, Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationGameOver();

		/// <summary>
		/// Any high-score/completion comparison screen vs. other users.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationLeaderBoard();

		/// <summary>
		/// Before the app shows an options/settings dialog.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationSettings();

		/// <summary>
		/// Before the application exits.
		/// This applies only to More Games , Interstitial, and Rewarded.
		/// </summary>
        [DllImport(DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
        private static extern IntPtr ChartBoost_LocationQuit();
    }

}
