/*
 * Tap target that is handed a player ID for its click handler to use.
 */
using UnityEngine;

public class OnTapEvent : MonoBehaviour {
	string _playerId;
	/// <summary>
	/// Write-only: other code can assign the ID but never read it back.
	/// </summary>
	public string PlayerID {set{_playerId = value;}}
	void OnClick() {
	}
}
