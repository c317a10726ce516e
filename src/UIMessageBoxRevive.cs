/*
 * Revive prompt built on UIReviveBase. It adds a UIStretch background and declares Start,
 * OnInitialize, OnClose and the quit and revive click handlers, and it inherits the revive button,
 * HC icon and potion label.
 */
using UnityEngine;

public class UIMessageBoxRevive : UIReviveBase
{
	/// <summary>
	/// The only field this subclass adds. The labels and the sprite come from UIReviveBase.
	/// </summary>
	public UIStretch _bgStretch;

	private void Start()
	{
	}

	private void OnInitialize()
	{
	}

	private void OnClose()
	{
	}

	private void OnClickQuit()
	{
	}

	private void OnClickRevive()
	{
	}
}
