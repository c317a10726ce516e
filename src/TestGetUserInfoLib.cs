/*
 * IMGUI test panel with a row of eight buttons. One clears the stored message. Each of the others
 * calls one GetUserInfo accessor, copies the returned ANSI string with PtrToStringAnsi and logs it
 * under a label. Only the latest result is kept, because PostLogMessage replaces the message
 * rather than appending to it.
 */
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
        // Buttons sit in one row at x = logPadding + (nButtonWidth + 5) * i, for i from 0 to 7.
        // With a logPadding of 10, for example, the fourth button (i = 3) starts at 10 + 105 * 3 =
        // 325.
        int nButtonWidth = 100;
        int nButtonHeight = 50;
        // GUI.Button returns true only in the OnGUI pass that handles the click, so each query
        // runs once per press even though OnGUI runs many times per frame.
        if (GUI.Button(new Rect(logPadding, logPadding, nButtonWidth, nButtonHeight), "clear"))
        {
            ClearMessage();
        }
        if (GUI.Button(new Rect(logPadding + nButtonWidth + 5, logPadding, nButtonWidth, nButtonHeight), "mac address"))
        {
            PostLogMessage("mac address = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeMacaddress()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 2, logPadding, nButtonWidth, nButtonHeight), "GetUDID"))
        {
            PostLogMessage("UDID = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetUDID()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5)* 3, logPadding, nButtonWidth, nButtonHeight), "OpenUDID"))
        {
            PostLogMessage("OpenUDID = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetOpenUDID()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 4, logPadding, nButtonWidth, nButtonHeight), "SecureUDID"))
        {
            PostLogMessage("SecureUDID = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetSecureUDID()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 5, logPadding, nButtonWidth, nButtonHeight), "CurrentVersion"))
        {
            PostLogMessage("Current Version = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetCurrentVersionString()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 6, logPadding, nButtonWidth, nButtonHeight), "OS version"))
        {
            PostLogMessage("Current OS Version = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetIOSVersionString()));
        }
        if (GUI.Button(new Rect(logPadding + (nButtonWidth + 5) * 7, logPadding, nButtonWidth, nButtonHeight), "platform name"))
        {
            PostLogMessage("platform name = " + System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GetUserInfo.UNativeGetCurrentPlatformName()));
        }
    }
    
    void Update ()
    {
    }

    /// <summary>
    /// This only empties the field, and unlike PostLogMessage it writes nothing to the log.
    /// </summary>
    void ClearMessage()
    {
        m_labelMessage = "";
    }

    void PostLogMessage(string msg)
    {
        m_labelMessage = msg;
        Debug.Log(m_labelMessage);
    }
}
//##endif
