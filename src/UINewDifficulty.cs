/*
 * Notice panel for a new difficulty, with a description label, an OK button and an alpha fade-out.
 */
using UnityEngine;

public class UINewDifficulty : MonoBehaviour {
	public UILabel labelDesc;
	TweenAlpha _tweener;
		
	void Awake() {
	}
	
	void OnInitialize() {
	}
	
	void OnButtonOKClick() {
	}
	
	void OnFadeOutFinished( UITweener tweener ) {
	}
}
