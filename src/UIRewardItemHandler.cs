/*
 * A Unity component that ties one entry, numbered by _itemIndex, to the shared NGUICoverFlow in
 * _coverFlow.
 */
using UnityEngine;



public class UIRewardItemHandler : MonoBehaviour {

	public NGUICoverFlow _coverFlow;
	
	public int _itemIndex;

	void Awake () 
    {
	}

	void Start()
	{
	}

	
	void OnClick()
	{

	}
}
