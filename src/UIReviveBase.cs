/*
 * Revive base on GestureProcessor with button, HC icon and potion widgets. InitReviveButton and
 * OnRevive are protected for subclasses. OnClickCallback matches UIMessageBox.OnClickCallback, so
 * it can be passed to SetParams.
 */
using System;
using UnityEngine;

public class UIReviveBase : GestureProcessor
{
	public UILabel _reviveButton;

	public UISprite _hcIcon;

	public UILabel _revivePotion;

	protected void InitReviveButton()
	{
	}

	/// <summary>
	/// Takes a System.Action, which is why System is imported. A caller may pass a lambda to run
	/// after revival.
	/// </summary>
	protected void OnRevive(Action onPostRevive)
	{
	}

	public void OnClickCallback(ID_BUTTON buttonID)
	{
	}
}
