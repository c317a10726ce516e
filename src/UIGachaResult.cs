/*
 * Result screen for a draw. It builds entries from _uiGachaResultItem into an NGUI UIGrid inside a
 * UIPanel. It receives the inventory, GachaItem and UIGacha through set-only properties before
 * OnEnter, and it also refers to the UIGachaHandler choice screen.
 */
using UnityEngine;

public class UIGachaResult : MonoBehaviour
{
	public GameObject _uiGachaResultItem;

	public UIGrid _uiGrid;

	public UIPanel _panel;

	public UIGachaHandler _gachaChoice;

	public GameObject _arrow;

	public GameObject _gachaButton;

	private PlayerInventory _myInventory;

	private GachaItem _myGachaItem;

	private UIGacha _uiGacha;

	/// <summary>
	/// Set-only properties, so the owner must assign them. Nothing here reads them back out.
	/// </summary>
	public PlayerInventory MyInventory
	{
		set
		{
		}
	}

	public GachaItem MyGachaItem
	{
		set
		{
		}
	}

	public UIGacha MyUIGacha
	{
		set
		{
		}
	}

	private void Awake()
	{
	}

	public void OnBack()
	{
	}

	public void OnClose()
	{
	}

	public void OnEnter()
	{
	}

	private void OnInitialize()
	{
	}

	private void RefreshStoreList()
	{
	}
}
