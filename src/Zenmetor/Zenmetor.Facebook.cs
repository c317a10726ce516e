using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Zenmetor
{
    public static class Facebook
    {
        private static Action loginDelayedCall;
        private static Action userInfoDelayedCall;
        private static Action<string, string> userInfoCallback;

        // Flag to detect if a login action is in progress
        private static bool loggingIn = false;

        private static Nullable<ulong> userID = null;
        public static Nullable<ulong> UserID { get { return userID; } private set { userID = value; } }

        public static string UserName { private set; get; }
        public static string UserFirstName { private set; get; }
        public static string AccessToken { private set; get; }

        public static void Login(string permissions = "email")
        {
            Debug.Log("Facebook.Login()");

            if (loggingIn == true)
            {
                Debug.Log("already logging in...");
                return;
            }

            loggingIn = true;
            if (UserID == null)
                UserName = UserFirstName = null;
            platform.Login(permissions);
        }

        public static void Logout()
        {
            Debug.Log("Facebook.Logout()");
            loggingIn = false;
            UserID = null;
            UserName = UserFirstName = null;
            AccessToken = null;
            platform.Logout();
        }

        public static void GetUserInfo(System.Action<string, string> callback)
        {
            GetUserInfo(callback, true);
        }

        public static void GetUserInfo(System.Action<string, string> callback, bool loginIfNeeded)
        {
            Debug.Log("Facebook.GetUserInfo()");

            if (UserID == null)
            {
                if (loginIfNeeded)
                {
                    Debug.Log("Trying to login first...");
                    userInfoCallback = callback;
                    Login();
                }

                return;
            }

            platform.GetUserInfo();
            // Android API requires parameters to accept callbacks
            userInfoCallback = callback;
        }

        public static void SendRequestToFriend(string requestText, string notificationText, bool loginIfNeeded)
        {
            Debug.Log("Facebook.SendRequestToFriend()");

            if (loginIfNeeded && UserID == null)
            {
                Debug.Log("Trying to login first...");
                loggingIn = false;
                loginDelayedCall = () => { SendRequestToFriend(requestText, notificationText, false); };
                Login();
                return;
            }

            platform.SendRequestToFriend(requestText, notificationText);
        }

        public static void SendRequestToFriend(string requestText, string notificationText)
        {
            SendRequestToFriend(requestText, notificationText, true);
        }

        public static void PostMessageToWall(string messageText, bool loginIfNeeded)
        {
            Debug.Log("PostMessageToWall with login flag: " + loginIfNeeded + " messageText: " + messageText);

            if (loginIfNeeded && UserID == null)
            {
                Debug.Log("Trying to login first...");
                loggingIn = false;
                loginDelayedCall = () => { PostMessageToWall(messageText, false); };
                Login();
                return;
            }

            platform.PostMessageToWall(messageText);
        }

        public static void PostMessageToWall(string messageText)
        {
            Debug.Log("Before calling PostMessageToWall()");
            PostMessageToWall(messageText, true);
            Debug.Log("Before ending PostMessageToWall()");
        }

        public static void PostLinkToWall(string linkUrl, string pictureUrl, string name, string caption, string descriptionText, bool loginIfNeeded)
        {
            Debug.Log("Facebook.PostLinkToWall()");

            if (loginIfNeeded && UserID == null)
            {
                Debug.Log("Trying to login first...");
                loggingIn = false;
                loginDelayedCall = () => { PostLinkToWall(linkUrl, pictureUrl, name, caption, descriptionText, false); };
                Login();
                return;
            }

            platform.PostLinkToWall(linkUrl, pictureUrl, name, caption, descriptionText);
        }

        public static void PostLinkToWall(string linkUrl, string pictureUrl, string name, string caption, string descriptionText)
        {
            PostLinkToWall(linkUrl, pictureUrl, name, caption, descriptionText, true);
        }

        // This API functions posts the score without displaying the score on WIDGET.
        public static void PublishScoreToFeed(int score, bool loginIfNeeded)
        {
            Debug.Log("Facebook PostLinkToWall, higscore=" + score);

            if (loginIfNeeded && UserID == null)
            {
                Debug.Log("Trying to login first...");
                loggingIn = false;
                loginDelayedCall = () => { PublishScoreToFeed(score, false); };
                Login();
                return;
            }

            platform.PostHighScoreToFeed(score);
        }

        public static void PublishScoreToFeed(int score)
        {
            PublishScoreToFeed(score, true);
        }

        public static void LogPurchase(decimal price, string currencyCode)
        {
            platform.FacebookLogIAP((float)price, currencyCode);
        }

        // The service's answer to Login: on success the user's info is asked for next
        private static void LoginHandler(bool success, string token)
        {
            loggingIn = false;
            AccessToken = success ? token : null;
            if (success)
                platform.GetUserInfo();
            else
                UserInfoHandler(false, 0, null, null);
        }

        // Completes the login: the user's info is kept and handed to the waiting callback ("Failed"
        // when the login failed), then the call deferred until the login runs
        private static void UserInfoHandler(bool success, ulong ID, string name, string firstName)
        {
            if (success)
            {
                UserID = ID;
                UserName = name;
                UserFirstName = firstName;
            }
            if (userInfoCallback != null)
            {
                Action<string, string> callback = userInfoCallback;
                userInfoCallback = null;
                callback(success ? name : "Failed", success ? firstName : "Failed");
            }
            if (success && loginDelayedCall != null)
            {
                Action call = loginDelayedCall;
                loginDelayedCall = null;
                call();
            }
        }

        private delegate void LoginCallback(bool success, string token);
        private delegate void UserInfoCallback(bool success, ulong ID, string name, string firstName);

        // Private static member to serve as entry into platform specific code
        static class platform
        {
#if UNITY_IOS
            [DllImport("__Internal")]
            private static extern void FacebookInitialize(LoginCallback callback, UserInfoCallback callback2);

            [DllImport("__Internal")]
            private static extern System.IntPtr FacebookAppID();

            [DllImport("__Internal")]
            private static extern bool FacebookUserLoggedIn();

            [DllImport("__Internal")]
            private static extern void FacebookLogin(string permissions);

            [DllImport("__Internal")]
            private static extern void FacebookLogout();

            [DllImport("__Internal")]
            private static extern void FacebookRequestUserInfo();

            [DllImport("__Internal", CharSet = CharSet.Ansi)]
            private static extern void FacebookPostMessageToFeed(string postData);

            [DllImport("__Internal", CharSet = CharSet.Ansi)]
            private static extern void FacebookPostLinkToFeed(string link, string picture, string name, string caption, string description);

            [DllImport("__Internal", CharSet = CharSet.Ansi)]
            private static extern void FacebookAppRequestToFriends(string requestText, string notificationText);

            [DllImport("__Internal")]
            private static extern void FacebookPublishScore(int score);

            [DllImport("__Internal")]
            public static extern void FacebookLogIAP(float price, string currencyCode);
#else
            private static void FacebookInitialize(LoginCallback callback, UserInfoCallback callback2)
            {
                Native.FacebookService.Initialize(new Action<bool, string>(callback), new Action<bool, ulong, string, string>(callback2));
            }

            private static void FacebookLogin(string permissions) { Native.FacebookService.Login(permissions); }

            private static void FacebookLogout() { Native.FacebookService.Logout(); }

            private static void FacebookRequestUserInfo() { Native.FacebookService.RequestUserInfo(); }

            private static void FacebookPostMessageToFeed(string postData) { Native.FacebookService.PostMessageToFeed(postData); }

            private static void FacebookPostLinkToFeed(string link, string picture, string name, string caption, string description)
            {
                Native.FacebookService.PostLinkToFeed(link, picture, name, caption, description);
            }

            private static void FacebookAppRequestToFriends(string requestText, string notificationText) { Native.FacebookService.AppRequestToFriends(requestText, notificationText); }

            private static void FacebookPublishScore(int score) { Native.FacebookService.PublishScore(score); }

            public static void FacebookLogIAP(float price, string currencyCode) { Native.FacebookService.LogIAP(price, currencyCode); }
#endif

            // the service's answers come back through the handlers registered here
            static platform()
            {
                Init();
            }

            public static void Init()
            {
                Debug.Log("platform::Init()");
                FacebookInitialize(LoginHandler, UserInfoHandler);
            }

            public static void Login(string permissions)
            {
                Debug.Log("platform::Login()");
                FacebookLogin(permissions);
            }

            public static void Logout()
            {
                Debug.Log("platform::Logout()");
                FacebookLogout();
            }

            public static void GetUserInfo()
            {
                Debug.Log("platform::GetUserInfo()");
                FacebookRequestUserInfo();
            }

            public static void SendRequestToFriend(string requestText, string notificationText)
            {
                Debug.Log("platform::SendRequestToFriend()");
                FacebookAppRequestToFriends(requestText, notificationText);
            }

            public static void PostMessageToWall(string messageText)
            {
                Debug.Log("platform::PostMessageToWall()");
                FacebookPostMessageToFeed(messageText);
            }

            public static void PostLinkToWall(string linkUrl, string pictureUrl, string name, string caption, string descriptionText)
            {
                Debug.Log("platform::PostLinkToWall()");
                FacebookPostLinkToFeed(linkUrl, pictureUrl, name, caption, descriptionText);
            }

            public static void PostHighScoreToFeed(int highscore)
            {
                Debug.Log("platform::PostHighScoreToFeed()");
                FacebookPublishScore(highscore);
            }

        }
    }
}
