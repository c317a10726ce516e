using UnityEngine;
using System.Runtime.InteropServices;
using BriroRex.UnityMocks;

using CoreLib;

public class CommonIOSPlugin {
	
	#if UNITY_IOS
    [DllImport ("__Internal", EntryPoint="_getIdentifierForVendor")]
    private static extern string _getIdentifierForVendor ();
	#endif
	
}
