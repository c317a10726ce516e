/*
 * The login controller: the server's maintenance record and the login state flags. At start it
 * gives the player's credentials to SmartFoxNetworkHandler, points the backend SDK at the server,
 * runs the server check and then sets the Gluon login going, or shows the maintenance notice when
 * the server announces maintenance; once the Gluon login has come back connected it marks the
 * player authenticated, and a refused one is logged and re-armed.
 */
using System.Collections;
using UnityEngine;
using zenmetor.Gluon;

public class SFSLogin : MonoBehaviour
{
	public static SFSLogin Instance;

	public static bool IsLocalizeFileLoaded;

	public static bool IsLoginBlockByDisconnect;

	public Hashtable mMaintenanceInformation;

	public bool mbIsMaintenance;

	public bool mbUIMaintenanceIsShowing;

	public string serverHost = "127.0.0.1";

	public int edgePort = 4502;

	public int distributorPort = 8015;

	public string userName;

	public string sid;

	private GluonManager _gluonManager;

	private bool _loginAnswered;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		SmartFoxNetworkHandler.Username = userName;
		SmartFoxNetworkHandler.Sid = sid;
		Config.edgeDistribtorUri = serverHost + ":" + distributorPort + "/edgeServer";
		zenmetor.Gluon.Gluon.Instance.TestSetEdgeUri(serverHost, edgePort);
		_gluonManager = FindObjectOfType<GluonManager>();

		// the server check comes first: its reply may change the Gluon endpoint
		EW3DownloadManager downloadManager = FindObjectOfType<EW3DownloadManager>();
		downloadManager.OnServerAvailable = LoginGluon;
		downloadManager.OnServerCheckFailed = LoginGluon;
		downloadManager.OnServerMaintaining = ShowMaintenance;
		downloadManager.CheckServerPost();
	}

	// The server is under maintenance: the notice gives the record's estimated duration, and no login starts
	private void ShowMaintenance(string url)
	{
		mbUIMaintenanceIsShowing = true;
		DialogBoxMediator.Show(GameText.GT_OPERATION_FAILED_BODY, "Server maintenance, about " + int.Parse(mMaintenanceInformation["estimatedDuration"].ToString()) / 1000 + " s", ID_BUTTON.IB_OK);
	}

	private void LoginGluon()
	{
		_gluonManager.LoginGluon();
		_gluonManager.Initialize();
	}

	void Update()
	{
		if (_loginAnswered || _gluonManager._LoginStep != LOGIN_STEP.LS_GLUON_DOWNLOAD_GUILD_ID)
		{
			return;
		}
		_loginAnswered = true;
		if (GluonClient.IsConnected())
		{
			_gluonManager.OnAuthenticated(true);
		}
		else
		{
			// a refused login leaves the step machine armed at LS_LOGIN_BEGIN for another attempt
			EarthWarManager.LogError("Gluon login failed for " + userName);
			_gluonManager.LoginGluon();
		}
	}
}
