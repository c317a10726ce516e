/*
 * Tutorial panel for runes with start, update and OK-click hooks.
 */
using UnityEngine;

public class UIRuneTutorial : MonoBehaviour {
	void Start () 
	{
	}
	
	void Update () 
	{
	}
	
	void OnClickOK()
	{
	}
}
