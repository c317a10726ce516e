/*
 * A serializable Unity component. Setup takes a character number, a name, a PvPPlayerSummaryData
 * and a background colour, and SetMatchPlayerIndex takes a UIPvPBattleSummary and an index whose
 * types match the private fields _pvpSummary and _matchPlayerIndex.
 */
using UnityEngine;
using System;

// card to show basic player info & resources earned in PvP match summary
[Serializable]
public class UISummaryPlayerCard : MonoBehaviour {

	public Texture[] _portraits;
	public UITexture _portrait;
	public UISprite _background;
	public UILabel _playerName;
	public UILabel _totalAP;
	public UILabel _winBonus;
	public UILabel _winBonus_key;
	public UILabel _matchBonus_key;
	public UILabel _nKills;
	public UILabel _killBonus;
	public UILabel _rankLevel;

	
	/// <summary>
	/// Private and unserialized, so this is null and _matchPlayerIndex is 0 until code assigns
	/// them.
	/// </summary>
	UIPvPBattleSummary _pvpSummary;
	int _matchPlayerIndex;

	public void Setup(int character, string name, PvPPlayerSummaryData sd, Color bgColor)
	{
		
	}



	public void SetMatchPlayerIndex(UIPvPBattleSummary pvpSummary, int matchPlayerIndex)
	{
	}

	public void OnShowPlayer()
	{
	}
	

}
