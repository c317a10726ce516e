/*
 * The login controller: the server's maintenance record and the login state flags.
 */
using System.Collections;
using UnityEngine;

public class SFSLogin : MonoBehaviour
{
	public static SFSLogin Instance;

	public static bool IsLocalizeFileLoaded;

	public static bool IsLoginBlockByDisconnect;

	public Hashtable mMaintenanceInformation;

	public bool mbIsMaintenance;

	public bool mbUIMaintenanceIsShowing;
}
