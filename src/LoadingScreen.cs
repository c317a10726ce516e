/*
 * Loading screen that holds a progress slider and a scene-loading AsyncOperation; progress can be
 * started with or without an operation, then set, stepped or ended.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {
	public UISlider _loadingProgress;
	
	private AsyncOperation _asyncOperation;
	private bool _loading;
	private float _fadeTime;
	
	void Awake () {
	}
	
	void Start () {
	}
	
	void Update () {
	}
	
	public void StartProgress(AsyncOperation asyncOp) {
	}
	
	public void StartProgress() {
	}
	
	public void SetProgress(float progress) {
	}
	
	public void StepProgress(float step) {
	}
	
	public void EndProgress() {
	}
}
