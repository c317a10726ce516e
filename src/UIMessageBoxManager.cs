/*
 * Holds prefabs for each message box kind: OK, yes/no, OK/cancel, waiting, input, shortcut
 * purchase, alert text, delayed waiting, tower, event list, rune, energy and PvP boxes. It tracks
 * open boxes in a private list and keeps a static _instance. CloseAllMessageBox and the per-kind
 * Close methods take the box GameObject to remove.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIMessageBoxManager : MonoBehaviour
{
	/// <summary>
	/// AlertTextLayer and EventListLayer are both -20f. Since they are const, the value is fixed at
	/// compile time.
	/// </summary>
	private const float AlertTextLayer = -20f;

	private const float EventListLayer = -20f;

	public GameObject _MB_OK;

	public GameObject _MB_YESNO;

	public GameObject _MB_OKCANCEL;

	public GameObject _MB_Waiting;

	public GameObject _MB_INPUT;

	public GameObject _MB_Shortcut_IAP;

	public GameObject _MB_AlertText;

	public GameObject _MB_WAITING_DELAY;

	public GameObject _MB_TowerTutorial;

	public GameObject _MB_TowerUnlockNewTower;

	public GameObject _MB_TowerBuyEnergy;

	public GameObject _MB_EventList;

	public GameObject _MB_RuneTutorial;

	public GameObject _MB_BuyEnergy;

	public GameObject _MB_PvpTutorial;

	/// <summary>
	/// Protected, so subclasses can read the IAP-created flag and the UIStoreGold reference.
	/// </summary>
	protected bool _iapIsCreated;

	protected UIStoreGold _uiStoreGold;

	private List<GameObject> _list;

	/// <summary>
	/// Default offset of 25 for multi-line text. The Inspector value overrides it.
	/// </summary>
	public float _buttonOffsetForMoreLine = 25f;

	/// <summary>
	/// Static and null at load. It is shared by every manager instance.
	/// </summary>
	private static UIMessageBoxManager _instance = null;

	private void Awake()
	{
	}

	public void OnDestroy()
	{
	}

	public void CloseAllMessageBox()
	{
	}

	public void CloseMessageBox(GameObject messageBox)
	{
	}

	public void CloseAlertText(GameObject messageBox)
	{
	}

	public void CloseEventList(GameObject messageBox)
	{
	}

	public void CloseTowerTutorialText(GameObject messageBox)
	{
	}

	public void CloseTowerBuyEnergy(GameObject messageBox)
	{
	}

	public void CloseRuneTutorial(GameObject messageBox)
	{
	}

	public void ClosePvpTutorial(GameObject messageBox)
	{
	}
}
