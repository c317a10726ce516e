/*
 * Debug screen with one IMGUI button that logs the app version and build strings from AppVersion.
 */
using UnityEngine;

//## dev
public partial class TestAppVersion : MonoBehaviour
{
    string m_labelMessage = "";
    int m_logStringsCount = 0;

	void Start ()
	{
	}

	void OnGUI ()
    {
		int nButtonWidth = 100;
		int nButtonHeight = 80;
		if (GUI.Button(new Rect(logPadding, logPadding, nButtonWidth, nButtonHeight), "AppVersion"))
        {
            PostLogMessage("AppVersion = " + AppVersion.GetCurrentVersionString());
            PostLogMessage("BuildVersion = " + AppVersion.GetCurrentBuildString());
		}
    }
	
	void Update ()
	{
	}

	void PostLogMessage(string msg)
	{
		// The count is zeroed before the test, so the first branch always runs and each call
		// replaces the label with msg alone.
		m_logStringsCount = 0;
			m_labelMessage = "";
		
		if (m_logStringsCount == 0)
			m_labelMessage = msg;
		else
			m_labelMessage += "\n" + msg;

		Debug.Log(m_labelMessage);
    }
}
//##endif
