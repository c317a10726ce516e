/*
 * Sets up asset bundle downloading and applies the settings returned by the server check.
 * CheckServerPost copies the base and bundle addresses from the A/B testing API into the static
 * URL fields. It then gives them, with a path pattern, to the AssetBundleManager URL manager and
 * marks the manager as initialised; StartDownloadIndex later asks AssetBundleManager for an index
 * by name. Each private Check* helper takes one part of a server reply and writes it into shared
 * state: the whitelist flag, the static endpoint on GluonManager, PlayerPrefs entries, the
 * maintenance record on SFSLogin or the loaded language text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using UnityEngine;

using Zenmetor.ABTesting;
using Zenmetor.ABTesting.Abstractions;
using Zenmetor.AssetBundles;
using Zenmetor.AssetBundles.MD5;

// This class manages all the Asset bundle related downloading and check update
public class EW3DownloadManager : MonoBehaviour {
	/// <summary>
	/// Base address for bundle and HTTP status requests. CheckServerPost overwrites it on every
	/// call, and uses the bundles address instead when bundles are forced.
	/// </summary>
	public static String URL_SERVER_ROOT;
    /// <summary>
    /// Bundle address from the A/B testing API, passed as the second base to SetPathFormat.
    /// </summary>
    public static string URL_BUNDLE_BASE_ADDRESS;
	public const string URL_SERVER_POST_ROOT_CN_KEY = "UrlServerPostRootCNKey";
	public const string URL_SERVER_POST_ROOT_GLOBAL_KEY = "UrlServerPostRootGlobalKey";

    /// <summary>
    /// Static, so the value set through UploadServerSelectionType is shared by every instance.
    /// </summary>
    private static ServerSelectionType uploadServerSelectionType;
    private List<EW3IndexDownloadInfo> downloadedIndexList;
	//  Cached dynamic content info for use in Zenmetor.AB.IndexLoader since
	//  it is not contained in the index_bundle.manifest file
	private DynamicContentInfo DCInfoCache = null;
	private string[] baseIndexList = null;

	#region PUBLIC_ENUMS

	public enum DownloadType {
		DT_Foreground,
		DT_Background,
	}

	#endregion

	public enum IndexCheckResult {
		ICR_AllFinished,
		ICR_Downloading,
		ICR_WaitingForDownload,
		ICR_NotInList,
	}

	#region INNER_CLASSES

	private class Logger : LoggerSingleton<Logger> { }

	/// <summary>
	/// Queue entry for one index: its name and download type. The IndexInfo starts null until
	/// IndexDownloadInfo sets it. Type and info have setters only, so outside code can assign them
	/// but not read them back.
	/// </summary>
	public class EW3IndexDownloadInfo
	{
		private DownloadType mType;                  // Download type
		private string mName;                      // Download index name
		private IndexInfo mDownloadInfo;   // Download index info object
		#region PUBLIC_PROPERTIES
		
		public DownloadType IndexDownloadType
		{
			set { mType = value; }
		}
		
		public string IndexDownloadName
		{
			get { return mName; }
			set { mName = value; }
		}
		
		public IndexInfo IndexDownloadInfo
		{
			set { mDownloadInfo = value; }
		}
		#endregion
		public EW3IndexDownloadInfo(string name, DownloadType type)
		{
			mType = type;
			mName = name;
			mDownloadInfo = null; 
		}
	}
	
	#endregion
	public static string URL_SERVER_ROOT_DEFAULT_GLOBAL	= null;
	
	public static string URL_SERVER_ROOT_DEFAULT_CN = null;

	public static ServerSelectionType UploadServerSelectionType { set { uploadServerSelectionType = value;} }

	#region PUBLIC_ENUMS and DELEGATES

	/// <summary>
	/// ServerSelection stores this as its int value: SST_NoSelect is 0, SST_China 1 and SST_Global
	/// 2. Reordering the members would change what already saved values mean.
	/// </summary>
	public enum ServerSelectionType {
		SST_NoSelect,
		SST_China,
		SST_Global,
	}
	
	public delegate void OnDownloadSuccessDelegate(EW3IndexDownloadInfo indexInfo);
	public delegate void OnDownloadFailedDelegate(EW3IndexDownloadInfo indexInfo);
	public delegate void OnStartNewDownloadDelegate(EW3IndexDownloadInfo indexInfo);
	public delegate void OnAllDownloadFinishedDelegate();
	public delegate void OnForceUpdateDelegate(string URL);
	public delegate void OnServerMaintainingDelegate(string URL);
	public delegate void OnServerAvailableDelegate();
	public delegate void OnServerCheckFailedDelegate();
	public delegate void OnNoNeedForceUpdateDelegate();
	
	#endregion

	#region PUBLIC_STATIC_CONSTANTS

	public class EW_SERVERS {
		public const string TEST 			= "test";
		public const string IOS_CN			= "iOS_CN";
		public const string IOS_GLOBAL		= "iOS_GLOBAL";
		public const string ANDROID_CN		= "Android_CN";
		public const string ANDROID_GLOBAL	= "Android_GLOBAL";
	}
	
	#endregion

	#region PRIVATE_STATIC_CONSTANTS
	
	private const string TRACK_ERROR_CODE_BUNDLE_FAILED = "80000";
	
	private const string GLUON_CGSID = "GLUON_CGSID";
	private const string BackgroundStorageKey 	= "BACKGROUND_INDEX_NAMES";
	private const string ServerSelectionKey 	= "ServerSelection";
	private const string IsServerSelectedKey 	= "IsServerSelected";
	private const string IsNeedTestServerBlockKey = "IsFirstBlood";
	
	private const double ServerPostTimeOut 		= 5.0; // five seconds timeout for getting server information
	private const float MaxPercentage 			= 100.0f; // Default max percentage

	#endregion

	#region NON_INSPECTOR_PUBLIC_MEMBER_VARIABLES

	private static EW3DownloadManager _instance;

    private bool _inWhitelist = false;
	#endregion

	#region EVENTS
	/// <summary>
	/// These are public delegate fields rather than events, so any holder can replace or invoke
	/// them. Each stays null until assigned, and the shown invocation checks for null first.
	/// </summary>
	public OnDownloadSuccessDelegate OnDownloadSuccess;
	public OnDownloadFailedDelegate OnDownloadFailed;
	public OnStartNewDownloadDelegate OnStartNewDownload;
	public OnAllDownloadFinishedDelegate OnAllDownloadFinished;
	public OnForceUpdateDelegate OnForceUpdate;
	public OnServerMaintainingDelegate OnServerMaintaining; 
	public OnServerAvailableDelegate OnServerAvailable;
	public OnServerCheckFailedDelegate OnServerCheckFailed;
	public OnNoNeedForceUpdateDelegate OnNoNeedForceUpdate;
	#endregion

	#region PRIVATE_MEMBER_VARIABLES
	private List<EW3IndexDownloadInfo> downloadList;
	private List<string> checkUpdateList;

	private EW3IndexDownloadInfo curDownloadingIndex;
	
	

	private bool isDownloadManagerInited;

	private bool isServerBlock;

	#endregion

	#region MONOBEHAVIOUR_METHODS

	/// <summary>
	/// Keeps this object alive across scene loads, so its delegates and download state survive.
	/// </summary>
	void Awake()
	{
		DontDestroyOnLoad(this);
	}

	void OnDestroy()
	{
		// release manager instance
		EW3DownloadManager._instance = null;
	}
	#endregion

	public bool IsServerBlock { set { isServerBlock = value;} } 

	#region PUBLIC_METHODS

	/// <summary>
	/// Stores 1 for true and 0 for false, then saves at once instead of waiting for a later
	/// PlayerPrefs save.
	/// </summary>
	public static void SaveServerSelected(bool isSelected)
	{
		PlayerPrefs.SetInt(IsServerSelectedKey, isSelected == true ? 1 : 0);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Write-only: the enum is cast to int, so SST_Global is stored as 2, and PlayerPrefs is saved
	/// immediately.
	/// </summary>
	public static ServerSelectionType ServerSelection
	{
		set
		{
			PlayerPrefs.SetInt(ServerSelectionKey, (int)value);
			PlayerPrefs.Save();
		}
	}

	public bool IsDownloadManagerInited { set { isDownloadManagerInited = value; } }

	public EW3IndexDownloadInfo CurDownloadingInfo { set { curDownloadingIndex = value; } }

    // Initialize the download manager to get ready for check for update and download	
	public void Init()
	{
	}

    #endregion

    // Use this for initialization
    void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}

    public void RefreshCheckIndexList()
    {

    }
	public void CheckDynamicContentInfo()
	{
	}

    public void UpdateAllIndexDownloaded()
    {

    }

    #region DOWNLOAD_INDEX_OPERATIONS

    public void AddDownloadIndex(string indexNames, DownloadType type)
    {
    }

    public void RemoveDownloadIndex(string indexNames, DownloadType type)
    {
    }

    public void AddDownloadIndex(string[] indexNames, DownloadType type)
    {

    }

    // Private methods
    private void StartDownloadIndex(EW3IndexDownloadInfo info)
    {
		// Only the index name and the fixed list name "index_bundle_list" are passed; the download
		// type held in info is not used here.
		AssetBundleManager.instance.downloadIndex(info.IndexDownloadName, "index_bundle_list");
    }

    public void RemoveAllDownloads(DownloadType type)
	{
		
	}

	/// <summary>
	/// Restarts all downloads.  Puts the currently downloading index back into the download queue
	/// </summary>
	public void RestartAllDownloads()
	{
	
	}

    /// <summary>
    /// Writes an empty string instead of deleting the key and saves at once, so the background
    /// index list reads back as empty.
    /// </summary>
    public void CleanIndexStorageList()
    {
        PlayerPrefs.SetString(BackgroundStorageKey, string.Empty);
        PlayerPrefs.Save();
    }
	
	// Check and see whethere this index has been dumped into download index list
    public void AddIndexIntoStorageList(string indexName)
    {
    }
	
	#endregion

	#region POST_SERVER_REQUEST

	// Log In server check
	//===============================================
	public void CheckServerPost()
	{
		// The base URL to check for bundles and check HTTP server status
		URL_SERVER_ROOT = Zenmetor.ABTesting.ZenmetorTestingAPI.BaseAddress;
		URL_BUNDLE_BASE_ADDRESS = Zenmetor.ABTesting.ZenmetorTestingAPI.BundlesBaseAddress;
		// When bundles are forced, the server root and the bundle base both become the bundles
		// address.
		if (Zenmetor.ABTesting.ZenmetorTestingAPI.AreBundlesForced == true)
		{
			URL_SERVER_ROOT = Zenmetor.ABTesting.ZenmetorTestingAPI.BundlesBaseAddress;
		}

        var groupNames = Zenmetor.ABTesting.ZenmetorTestingAPI.assignedGroupNames;
        var treatmentNames = Zenmetor.ABTesting.ZenmetorTestingAPI.assignedTreatmentNames;

        EarthWarManager.LogError("CheckServerPost baseAddr = " + URL_SERVER_ROOT + ", isForcedBase = " + Zenmetor.ABTesting.ZenmetorTestingAPI.AreBundlesForced + "  bundleBaseAddr = " + URL_BUNDLE_BASE_ADDRESS);
        // The two name lists are read in parallel by index, so treatmentNames must have at least
        // as many entries as groupNames.
        for(var i = 0; i < groupNames.Count; ++i)
        {
            EarthWarManager.LogError("CheckServerPost groupname = " + groupNames[i] + "  treatment = " + treatmentNames[i]);
        }
        // Both bases go to the URL manager together with a path pattern holding <index>, <version>
        // and <platform> placeholders.
        AssetBundleManager.instance.URLManager.SetPathFormat(URL_SERVER_ROOT, URL_BUNDLE_BASE_ADDRESS, "bundles/<index>/<version>/<platform>/");
		IsDownloadManagerInited = true;
		StartCoroutine(RequestServerInformation());
	}

	// Asks the server under URL_SERVER_ROOT for its settings; the reply, or its absence after
	// ServerPostTimeOut, goes to OnServerInformation
	private IEnumerator RequestServerInformation()
	{
		HTTP.Request request = new HTTP.Request("GET", URL_SERVER_ROOT + "config", new byte[0]);
		request.Send(delegate(HTTP.Request done) { });
		float start = Time.realtimeSinceStartup;
		while (request.state != HTTP.RequestState.Done && Time.realtimeSinceStartup - start < ServerPostTimeOut)
		{
			yield return null;
		}
		bool answered = request.state == HTTP.RequestState.Done && request.response != null && request.response.status == 200;
		OnServerInformation(answered ? request.response.bytes : null);
	}

	// Hands each part of the server's reply to the helper named after it; a server under maintenance
	// is not announced as available
	private void OnServerInformation(byte[] reply)
	{
		if (reply == null)
		{
			EarthWarManager.LogError("Server check failed at " + URL_SERVER_ROOT);
			if (OnServerCheckFailed != null)
				OnServerCheckFailed();
			return;
		}
		Hashtable parts;
		using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(reply))
		{
			parts = (Hashtable)Decode(document.RootElement);
		}
		if (parts.ContainsKey("whitelist"))
			CheckWhitelist((ArrayList)parts["whitelist"]);
		CheckZenmetorOnConfig(parts["zenmetorOnConfig"] as Hashtable);
		if (parts.ContainsKey("3rdKeys"))
			Check3rdKeys((Hashtable)parts["3rdKeys"]);
		CheckSpecialOptions(parts["specialOptions"] as Hashtable ?? new Hashtable());
		if (parts.ContainsKey("serverMaintain"))
			CheckServerMaintain((Hashtable)parts["serverMaintain"]);
		Hashtable languages = new Hashtable();
		if (parts["localizationFileUpdate"] is Hashtable)
		{
			foreach (DictionaryEntry language in (Hashtable)parts["localizationFileUpdate"])
			{
				Dictionary<string, object> text = new Dictionary<string, object>();
				foreach (DictionaryEntry entry in (Hashtable)language.Value)
					text.Add((string)entry.Key, entry.Value);
				languages[language.Key] = text;
			}
		}
		CheckLocalizationFileUpdate(languages);
		if (OnServerAvailable != null && !parts.ContainsKey("serverMaintain"))
			OnServerAvailable();
	}

	// JSON objects become Hashtables, arrays ArrayLists, numbers longs or doubles
	private static object Decode(System.Text.Json.JsonElement value)
	{
		switch (value.ValueKind)
		{
			case System.Text.Json.JsonValueKind.Object:
				Hashtable table = new Hashtable();
				foreach (System.Text.Json.JsonProperty property in value.EnumerateObject())
					table[property.Name] = Decode(property.Value);
				return table;
			case System.Text.Json.JsonValueKind.Array:
				ArrayList list = new ArrayList();
				foreach (System.Text.Json.JsonElement item in value.EnumerateArray())
					list.Add(Decode(item));
				return list;
			case System.Text.Json.JsonValueKind.String:
				return value.GetString();
			case System.Text.Json.JsonValueKind.Number:
				long number;
				return value.TryGetInt64(out number) ? (object)number : value.GetDouble();
			case System.Text.Json.JsonValueKind.True:
			case System.Text.Json.JsonValueKind.False:
				return value.GetBoolean();
			default:
				return null;
		}
	}
	
	/// <summary>
	/// Sets _inWhitelist when the current username equals any entry and stops at the first match.
	/// Entries that are not strings become null and never match. A null list leaves the flag as it
	/// was, and nothing here ever sets it back to false.
	/// </summary>
	private void CheckWhitelist(ArrayList whitelist)
	{
		if (whitelist != null)
		{
			for (int i = 0; i < whitelist.Count; i++)
			{
				string name = whitelist[i] as string;
				if (SmartFoxNetworkHandler.Username.Equals(name))
				{
					EarthWarManager.LogWarning("You are whitelisted!!!");

                    _inWhitelist = true;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Chooses the static GluonManager endpoint. A stored user name equal to the current username
	/// forces Production and ignores the config. Otherwise the endpoint starts at Default, and only
	/// an exact, case-sensitive "endpoint" value of qa, dev, custom1, custom2, custom3 or prod
	/// changes it. For example, "QA" is logged as wrong and leaves Default.
	/// </summary>
	private void CheckZenmetorOnConfig(Hashtable gluonConfig)
	{
		// The key is GluonPlayerAttributes.USER_NAME, a static field rather than a constant, so
		// the lookup uses whatever that field holds when this runs.
		if (PlayerPrefs.GetString(GluonPlayerAttributes.USER_NAME) == SmartFoxNetworkHandler.Username)
		{
			GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Production;
		}
		else
		{
			GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Default;
			if (gluonConfig != null)
			{
				if (gluonConfig.ContainsKey("endpoint"))
				{
					string endPointName = gluonConfig["endpoint"] as string;
					if (endPointName != null)
					{
						if (endPointName == "qa")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.QA;
							EarthWarManager.LogDebug("Change Gluon endpoint to QA /////////////////////");
						}
						else if (endPointName == "dev")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Development;
							EarthWarManager.LogDebug("Change Gluon endpoint to Development /////////////////////");
						}
						else if (endPointName== "custom1")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Custom1;
							EarthWarManager.LogDebug("Change Gluon endpoint to Cusotm1 /////////////////////");
						}
						else if (endPointName== "custom2")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Custom2;
							EarthWarManager.LogDebug("Change Gluon endpoint to Cusotm2 /////////////////////");
						}
						else if (endPointName== "custom3")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Custom3;
							EarthWarManager.LogDebug("Change Gluon endpoint to Cusotm3 /////////////////////");
						}
						else if (endPointName == "prod")
						{
							GluonManager.CurEndPoint = zenmetor.Gluon.Endpoint.Production;
							EarthWarManager.LogDebug("Change Gluon endpoint to Default /////////////////////");
						}
						else
						{
							EarthWarManager.LogWarning("Wrong gluonconfig in ALLServer");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Copies every entry into PlayerPrefs under its own key. Keys must be strings or the foreach
	/// cast throws, and a non-string value reaches SetString as null. No Save is called here, so
	/// these values wait for a later PlayerPrefs save.
	/// </summary>
	private void Check3rdKeys(Hashtable keysHash)
	{
		foreach (string key in keysHash.Keys)
		{
			string value = keysHash[key] as string;
			PlayerPrefs.SetString(key, value);
		}
	}
	
	/// <summary>
	/// Always writes IsNeedTestServerBlockKey, so an old value never lingers. It stores 1 only for
	/// the exact strings true, True or TRUE. Anything else, including a missing key or a non-string
	/// value, stores 0; for example, "tRue" stores 0.
	/// </summary>
	private void CheckSpecialOptions(Hashtable specialOptions)
	{
		if (specialOptions.ContainsKey("isFirstBlood"))
		{
			string value = specialOptions["isFirstBlood"] as string;

			if (value == "true" || value == "True" || value == "TRUE")
			{
				PlayerPrefs.SetInt(IsNeedTestServerBlockKey, 1);
				PlayerPrefs.Save();
			}
			else
			{
				PlayerPrefs.SetInt(IsNeedTestServerBlockKey, 0);
                PlayerPrefs.Save();
			}
		}
		else
		{
			PlayerPrefs.SetInt(IsNeedTestServerBlockKey, 0);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Both estimatedDuration and estimatedUsageDuration must be present and hold integer text.
	/// Integer division by 1000 turns them into whole seconds, so 9999 becomes 9.
	/// </summary>
	private void CheckServerMaintain(Hashtable serverMaintainData)
	{
		// New information is minor say 10 seconds more than old one if server is maintained, we should not refresh UI
		int estDuration = int.Parse(serverMaintainData["estimatedDuration"].ToString()) / 1000;

		// The stored record is replaced when the dialog is not showing, when nothing is stored, or
		// when the two values are at least 10 seconds apart. Example with the dialog up: stored
		// 120000 and new 125000 give 120 - 125 = -5, so the record is kept; a new value of 135000
		// gives -15, so it is replaced.
		if (SFSLogin.Instance.mbUIMaintenanceIsShowing == false
			|| SFSLogin.Instance.mMaintenanceInformation == null
			|| (int.Parse(SFSLogin.Instance.mMaintenanceInformation["estimatedDuration"].ToString()) / 1000 - estDuration <= -10
			|| int.Parse(SFSLogin.Instance.mMaintenanceInformation["estimatedDuration"].ToString()) / 1000 - estDuration >= 10))
		{
			SFSLogin.Instance.mMaintenanceInformation = serverMaintainData;
		}
		
		// The same test on estimatedUsageDuration. If the first test already replaced the record,
		// the stored and new values are equal here, so only the first two conditions can still
		// trigger a replacement.
		estDuration = int.Parse(serverMaintainData["estimatedUsageDuration"].ToString()) / 1000;
		if (SFSLogin.Instance.mbUIMaintenanceIsShowing == false
			|| SFSLogin.Instance.mMaintenanceInformation == null
			|| (int.Parse(SFSLogin.Instance.mMaintenanceInformation["estimatedUsageDuration"].ToString()) / 1000 - estDuration <= -10
			|| int.Parse(SFSLogin.Instance.mMaintenanceInformation["estimatedUsageDuration"].ToString()) / 1000 - estDuration >= 10))
		{
			SFSLogin.Instance.mMaintenanceInformation = serverMaintainData;
		}
		
			    
		// Set on every call, whether or not the record was replaced.
		SFSLogin.Instance.mbIsMaintenance = true;

		if (OnServerMaintaining != null)
			OnServerMaintaining(URL_SERVER_POST_ROOT_GLOBAL_KEY);
	}
	
	// Check localize files
	private void CheckLocalizationFileUpdate(Hashtable localizationDataList)
	{
		// Only the entry for the current language is used. It must be a Dictionary<string, object>
		// whose values are strings, or the casts throw. Its keys come from a dictionary, so Add
		// never meets a duplicate.
		if(localizationDataList.ContainsKey(Localize.CurrentLanguage.ToString()))
		{
			var languageData = (System.Collections.Generic.Dictionary<string, object>)localizationDataList[Localize.CurrentLanguage.ToString()];

			var text = new Dictionary<string, string>();

			foreach (string key in languageData.Keys)
			{
				text.Add(key, (string)languageData[key]);
			}
			
			Localize.loadLanguage(Localize.CurrentLanguage, text, true);
		}
		// Set even when there is no entry for the current language, so the loaded flag never
		// depends on an update being present.
		SFSLogin.IsLocalizeFileLoaded = true;
	}
	
	#endregion
}
