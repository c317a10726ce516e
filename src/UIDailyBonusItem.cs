/*
 * One entry in the daily bonus list, with multiplier badges, icon, day and amount labels, a blink
 * effect and a tick.
 */
using UnityEngine;

public class UIDailyBonusItem : MonoBehaviour {
	public GameObject X2;
	public GameObject X3;
	public UITexture icon;
	public UISprite iconBG1;
	public UISprite iconBG2;
	public GameObject blinkEffect;
	public UILabel dayLabel;
	public UILabel amountLabel;
	public GameObject tick;
	
	private DailyBonusData _dbData;
	private UIDailyBonus _uiDailyBonus;
	/// <summary>
	/// Keeps the bonus data and the owning UIDailyBonus list so that UpdateDisplay can draw from
	/// them.
	/// </summary>
	public void Init (DailyBonusData data, UIDailyBonus uiDailyBonus)
	{
	}
	
	private void UpdateDisplay ()
	{
	}
}
