/*
 * Keeps one static bootstrap reference along with the spawned loading screen object and its
 * LoadingScreen component, created by Initialize and released by Clean.
 */
using UnityEngine;

// Invisible script. Instantiates the loading screen prefab.
public class LoadingScreenBootstrap : MonoBehaviour {
	public GameObject _loadingScreenPrefab;
	
	/// <summary>
	/// Static, so it is shared by every bootstrap component in the scene.
	/// </summary>
	private static LoadingScreenBootstrap _instance = null;
	private GameObject _loadingScreen;
	private LoadingScreen _loadingScreenScript;
	
	void OnDestroy() {
	}
	
	void Awake () {
	}
	
	void Start () {
	}
	
	void Update () {
	}
	
	public void Initialize() {
	}
	
	public void Clean() {
	}
}
