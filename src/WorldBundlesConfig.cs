/*
 * Asset holding, for each world name, its bundle names, a tips id and a launch-download flag.
 */
using UnityEngine;

[System.Serializable]
public class WorldBundlesData
{
	public string _worldName;
	public string[] _bundles;
	public string _downloadTipsIDS;
	public bool _downloadInLaunch;
}

public class BundlesConfig : ScriptableObject {

	public WorldBundlesData[] _worlds;
}
