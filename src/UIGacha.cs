/*
 * Top-level controller for the draw shop screen. It links the entry grid, the choice handler, the
 * result view, tweens, tutorial objects and the top panel. It also tracks the chosen GachaItem,
 * the drawn items, the inventory and flags for starting and result display. Public On* methods,
 * which are meant for UI events, move between the store, choice, animation and result screens. Two
 * static helpers take a GachaItem with either a count and inventory or an item list.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIGacha : MonoBehaviour
{
	public GameObject _uiGachaItem;

	public UIGrid _uiGrid;

	public UIPanel _panel;

	public SpringPanel _springPanel;

	public GameObject _backButton;

	public UISprite _iconBg;

	public UISprite _iconBorder;

	public GameObject _animationOffset;

	public UITexture _animationIcon;

	public UISprite _screenEffect;

	public GameObject _uiGachaEnter;

	public GameObject _uiGachaAniamtion;

	/// <summary>
	/// The choice screen uses the UIGachaHandler type. UIGachaResult points back to the same type
	/// through its _gachaChoice field.
	/// </summary>
	public UIGachaHandler _uiGachaChoice;

	public UIGachaResult _uiGachaResult;

	public TweenPosition _resultTween;

	public TweenPosition _enterTween;

	public GameObject _tutorialCollider;

	public GameObject _gachaArrow;

	private UIGachaItem _tutorialGacha;

	public UITopPanel _uiTopPanel;

	private List<GachaItem> _dataList;

	private int _animationId;

	public bool _isInTutorial;

	private GachaItem _myGachaItem;

	private List<ItemData> _myItemList;

	private PlayerInventory _myInventory;

	private int _lastLevel;

	private bool _isStarting;

	private bool _isShowResult;

	private GameObject _caller;

	private int _gachaItemCount;

	/// <summary>
	/// Write-only, like MyInventory. Other scripts push data into this controller but cannot read
	/// it back through these properties.
	/// </summary>
	public GachaItem MyGachaItem
	{
		set
		{
		}
	}

	public PlayerInventory MyInventory
	{
		set
		{
		}
	}

	private void Awake()
	{
	}

	private void InitTopPanel()
	{
	}

	public void OnHcButton()
	{
	}

	private void EnterStore()
	{
	}

	public void OnScButton()
	{
	}

	public void OnFreeButton()
	{
	}

	public void OnBack()
	{
	}

	private void OnDestory()
	{
	}

	public void OnClose()
	{
	}

	public void OnSelectGachaItem(GachaItem gachaItem)
	{
	}

	public void EnterChoice(GachaItem gachaItem)
	{
	}

	public void BackFromChoice()
	{
	}

	public void RefreshScAndHc()
	{
	}

	public void PlayScreenEffect(bool forward)
	{
	}

	public void TweenAlphaOver1()
	{
	}

	public void TweenAlphaOver2()
	{
	}

	/// <summary>
	/// Takes a draw count and a buy type as plain ints. The ints given here are the whole
	/// signature.
	/// </summary>
	public void EnterLootAniamtion(int count, int buyType)
	{
	}

	public void ScrollList(float totalWidth)
	{
	}

	private void ChangeToAniamtionScreen()
	{
	}

	public void OnSaveOK()
	{
	}

	public void GotoResultScreen()
	{
	}

	public void StartAniamtion(ItemInventory itemInventory)
	{
	}

	public void AniamtionOver()
	{
	}

	private void OnBoardFinish()
	{
	}

	public void EnterResult()
	{
	}

	public void BackFromResult()
	{
	}

	/// <summary>
	/// Static, so it can be called without a UIGacha instance. It works only from the GachaItem,
	/// count and inventory passed in.
	/// </summary>
	public static void GetGachaResultItems(GachaItem gachaItem, int count, PlayerInventory inventory)
	{
	}

	/// <summary>
	/// Static counterpart taking the item list to use for the choice view.
	/// </summary>
	public static void GetGachaChoice(GachaItem gachaItem, List<ItemData> itemList)
	{
	}

	private void OnInitializeWithCaller(GameObject caller)
	{
	}

	private void OnInitialize()
	{
	}

	/// <summary>
	/// The gacha type is selected by a string, so the caller must pass the exact key.
	/// </summary>
	public void OnInitializeSpecificGacha(string gachaType)
	{
	}

	private void tryStartTutorial()
	{
	}

	public void closeTutorial()
	{
	}

	private void OnEnterTweenOver()
	{
	}

	public void RefreshGachaItemPrice()
	{
	}

	private void RefreshStoreList()
	{
	}

	public void EnterRuneChoice(string runeTypeName)
	{
	}
}
