/*
 * A single inventory slot widget that mirrors one ItemInventory. Assigning ObservedItem loads the
 * rune and item icons, works out the equipped and fusion flags from the owning UIInventory, and
 * sets the new badge. The IsUsed, FusionSelected and Selected setters each store a flag and then
 * call UpdateImage, so every redraw is rebuilt from all flags together. Selection is shared
 * through the static UIInventory.itemSelected: OnSelectItem switches the highlight between slots
 * and hands the item to the upgrade panel. The BeginFusion and BeginStep1 methods that have bodies
 * show the tutorial arrow.
 */
using UnityEngine;

public class UIInventoryItem : MonoBehaviour {
	
	public GameObject _tutorialArrow;
	public UITexture _icon;
	public UILabel _currentValue;
	public UILabel _countValue;
	public GameObject _cannotUseIcon;
	public GameObject _equipedIcon;
	public GameObject _newIcon;
	public GameObject _selectedIcon;
	public GameObject _usedIcon;
	public GameObject _evolveIndicator;
	public GameObject _hightLight;
	public UISprite[] _backgrounds;
	public UISprite _border;
	public GameObject _runeBorder;
	public UITexture _runeIcon;
	private UIInventory _uiInventory;
	private static UIInventoryItem _currentSelectedItem = null;

	private bool _isUsed;
	private bool _fusionSelected;
	private bool _selected;
	private ItemInventory _observedItem;
	public ItemData _itemData;
	
	/// <summary>
	/// Set this before ObservedItem, because InitUIItem skips the used and fusion flags while
	/// _uiInventory is null.
	/// </summary>
	public UIInventory UIInventory { set { _uiInventory = value; } }
	
	public bool IsUsed {
		set {
			_isUsed = value;
			UpdateImage();
		}
	}
	
	public bool FusionSelected {
		set {
			_fusionSelected = value;
			UpdateImage();
		}
	}
	
	public bool Selected {
		set {
			_selected = value;
			UpdateImage();
		}
	}

	void Awake () {
	}
	
	public void RefreshIcon() {
		RefreshIcon(true);
	}
	
	public void RefreshTutorial() {
	}
	
	/// <summary>
	/// The texture path is ItemType with every "L1", "L2" and "L3" substring removed, anywhere in
	/// the string, under "inventory/". For example, "armorL3" loads "inventory/armor", while ItemId
	/// 21 always loads "inventory/boots_2l".
	/// </summary>
	public void RefreshIcon(bool load) {
		if (_observedItem != null) {
			if (load) {
				string _name = _observedItem.ItemType;
				_name = _name.Replace("L1", "");
				_name = _name.Replace("L2", "");
				_name = _name.Replace("L3", "");
				if(_observedItem.ItemId == 21) {
					_name = "boots_2l"; 
				}
                UITextureLoader._instance.setTexture(_icon, "inventory/" + _name);
			}
		}
	}
	
	public void UpdateRuneImage() {
		if (_observedItem != null) {
			// The rune number is cast to ERuneType for the lookup, and a missing entry only logs,
			// so the rune icon keeps whatever texture it had.
			RuneItemData rid = RuneItemData.GetItemData((ERuneType)_observedItem._rune);
			if(rid != null) {
                UITextureLoader._instance.setTexture(_runeIcon, rid._icon);
			} else {
				Debug.Log ("Not found RuneType " + _observedItem._rune);
			}
		}
	}

	/// <summary>
	/// The value is dereferenced at once, so it must not be null. The order matters: InitUIItem
	/// sets IsUsed, which triggers UpdateImage after the icons are already loaded.
	/// </summary>
	public ItemInventory ObservedItem {
		set {
			_observedItem = value;
			_runeBorder.SetActive(_observedItem._rune > 0);
			_runeIcon.enabled = _observedItem._rune > 0;
			UpdateRuneImage();
			RefreshIcon();
			InitUIItem();

			// During the tutorial every branch hides the new badge; otherwise the badge follows
			// the item's _new flag.
			if(GUIManager.PlayTutorial) {
				if(UIInventory.itemSelected == null) {
				} else if(this != UIInventory.itemSelected) { 
					_newIcon.SetActive(false);
				} else { 
					_newIcon.SetActive(false);
				}

			} else {
				_newIcon.SetActive(_observedItem._new);
			}
		}
	}
	
	public void UpdateImage() {
		// The border is enabled before the early returns, so it stays visible even for a null or
		// Unknown item.
		_border.enabled = true;

		if(_observedItem == null) return;
		
		if(_observedItem._itemType == ItemType.Unknown) return;
		
		_icon.enabled = _observedItem._index > 0;
		
		if(_isUsed) {
			_border.enabled = true;
			_border.spriteName = "mark_equiped";
		
			_usedIcon.SetActive(true);
			_cannotUseIcon.SetActive(false);
		} else {
			_usedIcon.SetActive(false);
			
			if(GUIManager.PlayTutorial) {
				_border.spriteName = "item_border_Evol";
				
				_cannotUseIcon.SetActive(false);
			} else {
				_border.spriteName = "item_border_Evol";
				
				_cannotUseIcon.SetActive(false);
			}
		}
		
		_selectedIcon.SetActive(_fusionSelected);
		
		
		// Items with _index above zero show their level, and show the equipped icon only for
		// indexes 1 to 10. With _index 0, a count of 5 shows "5", while a count of 1 hides the
		// count label.
		if(_observedItem._index > 0) {
			_equipedIcon.SetActive(_observedItem._index <= 10);
			_countValue.enabled = false;
			_currentValue.enabled = true;
			_currentValue.text = _observedItem._itemLevel.ToString();
			_evolveIndicator.SetActive(_observedItem.CanEvolve() && !_isUsed);
		} else {
			_equipedIcon.SetActive(false);
			if(_observedItem._count > 1) {
				_countValue.enabled = true;
				_countValue.text = _observedItem._count.ToString();
			} else {
				_countValue.enabled = false;
			}
			
			_currentValue.enabled = false;
		}
		
		// Only the background whose position equals _rarity is enabled, so rarity 2 shows
		// _backgrounds[2] alone, and a rarity outside the array hides them all.
		for(int i = 0;i < _backgrounds.Length; i++) {
			_backgrounds[i].enabled  = _observedItem._rarity == i;
		}
		
		_hightLight.SetActive(_selected);
	}
	
	void InitUIItem() {
		if(_uiInventory != null && _observedItem != null) {
			// The item counts as used when its ItemId matches any of the six equipment ids in
			// MyInventory. Going through the setter redraws the slot.
			IsUsed = _observedItem.ItemId == _uiInventory.MyInventory.ShieldId || _observedItem.ItemId == _uiInventory.MyInventory.SkiId || _observedItem.ItemId == _uiInventory.MyInventory.ArmorId || _observedItem.ItemId == _uiInventory.MyInventory.BootsId || _observedItem.ItemId == _uiInventory.MyInventory.KeychainId || _observedItem.ItemId == _uiInventory.MyInventory.RingId;
		
			// In the tutorial the fusion flag keeps its previous value.
			if(!GUIManager.PlayTutorial) {
				FusionSelected = ItemInventory.IsSelectedForFusion(_observedItem.ItemId);
			}
		}
	}

	/// <summary>
	/// When this slot is already selected, the item goes to the upgrade panel and the selection is
	/// cleared. Otherwise the previous slot is unhighlighted and this slot becomes the selection.
	/// Selected is then recomputed from the shared selection, and OnSelect is sent to this
	/// GameObject's components without requiring a receiver.
	/// </summary>
	void OnSelectItem() {
		if(UIInventory.itemSelected == this) {
			_uiInventory.MyUpgrade.MyItemInventory = _observedItem;
			UIInventory.itemSelected = null;
		} else {
			if(UIInventory.itemSelected != null) UIInventory.itemSelected.Selected = false;
			UIInventory.itemSelected = this;
			
			// In the tutorial, a first selection only moves the Fusion step on to Socket and does
			// not pass the item to the upgrade panel.
			if(GUIManager.PlayTutorial) {
				if(GUIManager.Instance._currentTutorialNextStep == TutorialTypes.Fusion)
					GUIManager.Instance._currentTutorialNextStep = TutorialTypes.Socket;
			} else {
				_uiInventory.MyUpgrade.MyItemInventory = _observedItem;
			}
			_newIcon.SetActive(false);
		}
		
		Selected = UIInventory.itemSelected == this;
		
		SendMessage("OnSelect", SendMessageOptions.DontRequireReceiver);
	}
	
	public void TryStartTutorial() {
	}
	
	public void BeginFusion1(){
	}
	public void BeginFusion6(){
		_tutorialArrow.SetActive(true);
	}
	public void BeginFusion7(){
		_tutorialArrow.SetActive(true);
	}
	public void BeginFusion8(){
		_tutorialArrow.SetActive(true);
	}
	public void BeginFusion9(){
		_tutorialArrow.SetActive(true);
	}
	public void BeginFusion10(){
		_tutorialArrow.SetActive(true);
	}
	public void BeginFusion11(){
		_tutorialArrow.SetActive(true);
	}
	
	public void TryFinishTutorial() {
	}
	
	public void BeginStep1() {
		_tutorialArrow.SetActive(true);
	}
	
	public void CloseTutorial() {
	}
}
