/*
 * Adapts the TelbeTo login to FacebookWrapper. Identity values are read from Facebook, login and
 * logout go through Profile.LocalPlayer, and LoginCallback reports the outcome to the callback
 * saved by Login.
 */
using System;
using UnityEngine;
using CoreLib;
using zenmetor.Telbeto;
using zenmetor.Gluon;


namespace Zenmetor
{
	public class TelbeToFacebookWrapper : FacebookWrapper
	{
		private TelbeToFacebookWrapper(){
			CoreLib.Debug.Log("TelbeToFacebookWrapper Constructor");
		}
		private static TelbeToFacebookWrapper _instance = null;
	
		private static FacebookStatus _status;
		
		private Action<bool> externalLoginCallback;

		public string auth { get { return Facebook.AccessToken; } }

		/// <summary>
		/// A null user ID stays null instead of becoming a string.
		/// </summary>
		public string id { get { return Facebook.UserID == null ? null : Facebook.UserID.ToString(); } }

		public string name { get { return Facebook.UserName; } }

		public FacebookStatus status { get { return _status; } }

		public void Login(Action<bool> callback){
			CoreLib.Debug.Log("TelbeToFacebookWrapper Login"); 
			// Kept until LoginCallback runs; a later Login replaces it.
			externalLoginCallback = callback;
			Profile.LocalPlayer.LoginFromTelbeTo();
		}
		
		
		public void Logout(){
			Profile.LocalPlayer.LogoutFromTelbeTo();	
		}
		
		private void LoginCallback(string name, string firstName){
			// Example: a name of null, "" or "Failed" reports false; any other name reports true.
			bool failed = string.IsNullOrEmpty(name) || name == "Failed";
			
			if(externalLoginCallback != null) externalLoginCallback(!failed); 
		}
	}
}
