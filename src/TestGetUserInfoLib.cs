using UnityEngine;

//## dev
public partial class TestGetUserInfoLib : MonoBehaviour
{
    string m_labelMessage = "";

    void Start ()
    {
    }

    void OnGUI ()
    {
        int nButtonWidth = 100;
        int nButtonHeight = 50;
        if (GUI.Button(new Rect(logPadding, logPadding, nButtonWidth, nButtonHeight), "clear"))
        {
            ClearMessage();
        }
        if (GUI.Button(new Rect(logPadding + nButtonWidth + 5, logPadding, nButtonWidth, nButtonHeight), "mac address"))
        {
            PostLogMessage("mac address = " + GetUserInfo.UNativeMacaddress());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 2, logPadding, nButtonWidth, nButtonHeight), "GetUDID"))
        {
            PostLogMessage("UDID = " + GetUserInfo.UNativeGetUDID());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5)* 3, logPadding, nButtonWidth, nButtonHeight), "OpenUDID"))
        {
            PostLogMessage("OpenUDID = " + GetUserInfo.UNativeGetOpenUDID());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 4, logPadding, nButtonWidth, nButtonHeight), "SecureUDID"))
        {
            PostLogMessage("SecureUDID = " + GetUserInfo.UNativeGetSecureUDID());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 5, logPadding, nButtonWidth, nButtonHeight), "CurrentVersion"))
        {
            PostLogMessage("Current Version = " + GetUserInfo.UNativeGetCurrentVersionString());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 6, logPadding, nButtonWidth, nButtonHeight), "OS version"))
        {
            PostLogMessage("Current OS Version = " + GetUserInfo.UNativeGetIOSVersionString());
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 7, logPadding, nButtonWidth, nButtonHeight), "platform name"))
        {
            PostLogMessage("platform name = " + GetUserInfo.UNativeGetCurrentPlatformName());
        }
    }
    
    void Update ()
    {
    }

    void ClearMessage()
    {
    }

    void PostLogMessage(string msg)
    {
    }
}
//##endif
