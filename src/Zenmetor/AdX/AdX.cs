/*
 * Static bridge to native ad-tracking code. The "__Internal" DllImport name binds the externs to
 * code linked statically into the app binary, as on iOS, with strings marshalled as ANSI. The
 * public methods front the three native calls. The purchase method takes a decimal price, but the
 * native entry takes a float.
 */
using System.Runtime.InteropServices;
using zenmetor.Utility;
using Zenmetor.Utility;

namespace Zenmetor.AdX
{
	public class AdX
	{
		const string DLLIMPORT_NAME = "__Internal";

		[DllImport (DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
		static extern void ADX_initialize (string urlScheme, string clientId, string appleId, bool isUpgrade);

		[DllImport (DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
		static extern void ADX_trackAction (string eventName);

		[DllImport (DLLIMPORT_NAME, CharSet = CharSet.Ansi)]
		static extern void ADX_trackSuccessfulPurchase (float itemPrice, string currencyCode);

		private static bool _isInitialized = false;

		public static void Init(string urlScheme, string clientId, string appleId){
			
		}

		public static void Init(string urlScheme, string clientId, string appleId, bool isUpgrade){
		
		}

		public static void TrackAction(string eventName){

		}

		public static void TrackSuccessfulPurchase(decimal price, string currencyCode)
		{

		}
	}
}
