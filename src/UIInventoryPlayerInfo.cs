/*
 * Fills the player profile labels from an EWPlayerInfo: nickname, a localized no-class text,
 * level, XP as text and as a slider fraction, current and max score, and three attribute values.
 */
using UnityEngine;

public class UIInventoryPlayerInfo : MonoBehaviour {
	
	public UILabel _nickName;
	public UILabel _calssName;
	public UILabel _level;
	public UILabel _xpTitle;
	public UISlider _xpBar;
	public UILabel _scoreValue;
	public UILabel _maxScoreValue;
	
	
	public UILabel[] _attributes;
	
	
	public void UpdatePlayerInfoLocal() {
	}
	
	public void UpdatePlayerInfo(EWPlayerInfo playerInfo) {
		// An unassigned nickname label makes the whole update a no-op.
		if(_nickName == null) return;

		_nickName.text = playerInfo.nickname;

		string classKey = "PlayerClass.NoClass";
		
		_calssName.text = Localization.instance.Get(classKey);
		
		_level.text = playerInfo.level.ToString();
		// The label shows XP truncated to an int over maxXp, and the slider takes the ratio, so
		// 250 of 1000 gives 0.25.
		_xpTitle.text = ((int)playerInfo.xp).ToString()+ "/"+playerInfo.maxXp;
		_xpBar.sliderValue = playerInfo.xp / playerInfo.maxXp;

		_scoreValue.text = playerInfo.score.ToString ();
		_maxScoreValue.text = playerInfo.maxScore.ToString ();
		

		// _attributes must have an entry at each ID_ATTRIBUTE index used here.
		_attributes [(int)ID_ATTRIBUTE.STR].text = playerInfo.str.ToString();
		_attributes [(int)ID_ATTRIBUTE.DEX].text = playerInfo.dex.ToString();
		_attributes [(int)ID_ATTRIBUTE.CON].text = playerInfo.con.ToString();
	}
}
