/*
 * Rune insertion screen for one inventory item, with a base panel beside a result panel. Runes are
 * chosen into a list, the coin cost is shown, and the insert request goes to the server with the
 * slot position and rune ID. On success, PlayEffects plays rune effects one after another, then
 * the completion effects, before it lifts the masks and returns to the inventory. The static flag
 * marks when the coin label needs to be refreshed.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using zenmetor.Gluon;
using System.Text;
using zenmetor.Gluon.Game;

public class UIInsertRune : MonoBehaviour {
	public UITexture			baseIcon;
	public UISprite				baseIconBG;
	public UISprite				baseIconBorder;
	public UISprite				baseRuneBorder;
	public UITexture			baseRuneIcon;
	public UILabel				baseName;
	public UILabel				baseAttribute1;
	public UILabel				baseAttribute2;
	public UILabel				baseAttribute3;
	public UILabel				baseAttribute4;
	public UITexture			baseAttributeRuneIcon;
	public GameObject			baseItemMask;
	public GameObject			baseBlinkingStar;
	
	public UITexture			resultIcon;
	public UISprite				resultIconBG;
	public UISprite				resultIconBorder;
	public UISprite				resultRuneBorder;
	public UITexture			resultRuneIcon;
	public UILabel				resultName;
	public UILabel				resultAttribute1;
	public UILabel				resultAttribute2;
	public UILabel				resultAttribute3;
	public UILabel				resultAttribute4;
	public UITexture			resultAttributeRuneIcon;
	public GameObject			resultItemMask;
	public GameObject			resultBlinkingStar;
	
	public TweenAlpha			whiteBoardTweener;
	
	public UILabel				coinsNeeded;
	
	/// <summary>
	/// Played one at a time, 0.8 seconds apart, by PlayEffects.
	/// </summary>
	public GameObject[]			runeEffects;
	public GameObject[]			completeItemEffects;
	
	public UIImageButton		buttonBack;
	public UIImageButton		buttonAddRune;

	public UIInventory UIInventory {set{_uiInventory = value;}}
	private UIInventory _uiInventory;

	private UIInventoryItem 		_currentItem;
	
	/// <summary>
	/// The runes currently chosen for insertion; its count is checked against the item's socket
	/// count.
	/// </summary>
	private	List<UIInventoryItem> 	_insertRuneList;

	public GameObject		_blackMaskAll;
	
	/// <summary>
	/// Set while the insert animation runs; PlayEffects clears it at the end.
	/// </summary>
	private bool			_isInsertingRune;
	
	public UITexture		_selectedRuneIcon;
	public GameObject		_selectRuneButton;
	
	/// <summary>
	/// Hold the pending request's arguments between PreSendInsertRuneRequest and
	/// DoSendInsertRuneRequest.
	/// </summary>
	private int _send_inventoryPos;
	private string _send_runeId;
	
	/// <summary>
	/// Static, so it is shared by all instances.
	/// </summary>
	public static bool isNeedUpdateSCLabel = false;
	
	void Update()
	{
	}
		
	void OnDisable()
	{
	}
	
	public void OnClickBackButton()
	{
	}
	
	public void OnClickSelectRuneButton()
	{
	}
	
	void OnClickAddRuneButton()
	{
	}
	
	void SCMessageBoxCallBack(ID_BUTTON buttonID)
	{
	}
	
	void BuyCallback()
	{
	}
	
	public void PreSendInsertRuneRequest(int inventoryPos, string runeId)
	{
		_send_inventoryPos = inventoryPos;
		_send_runeId = runeId;
	}
	
	public void DoSendInsertRuneRequest()
	{
		SendInsertRuneRequest(_send_inventoryPos, _send_runeId);
	}
	
	// The insert request goes to the custom game server with the slot position and rune ID
	public void SendInsertRuneRequest(int inventoryPos, string runeId)
	{
		Hashtable payload = new Hashtable();
		payload["inventoryPos"] = inventoryPos;
		payload["runeId"] = runeId;
		CustomGameServerMessageMessage message = new CustomGameServerMessageMessage();
		message.request = new CustomGameServerMessageRequest(payload, GluonManager.CGSID);
		message.Send(OnInsertRuneResponse);
	}
	
	void OnInsertRuneResponse(CustomGameServerMessageMessage cgsmm)
	{
		if (cgsmm.status_code == 0)
		{
			RealDoInsertRune();
		}
		else
		{
			DialogBoxMediator.Show(GameText.GT_OPERATION_FAILED_BODY, cgsmm.status_message, ID_BUTTON.IB_OK);
		}
	}
	
	void RealDoInsertRune()
	{
		_isInsertingRune = true;
		SetMaskAll(true, false);
		StartCoroutine(PlayEffects());
	}
	
	
	public static void EffectStop(GameObject obj)
	{
		foreach (ParticleSystem particle in obj.GetComponentsInChildren<ParticleSystem>())
		{
			particle.Stop();
		}
		obj.SetActive(false);
	}
	
	public static void EffectPlay(GameObject obj)
	{
		obj.SetActive(true);
		foreach (ParticleSystem particle in obj.GetComponentsInChildren<ParticleSystem>())
		{
			particle.Play();
		}
	}

	
	/// <summary>
	/// Timing for n rune effects: they start at 0.8, 1.6 … 0.8n seconds, the completion effects at
	/// 0.8n + 1.5, and the cleanup at 0.8n + 2.7. With three runes that is 2.4, 3.9 and 5.1
	/// seconds.
	/// </summary>
	IEnumerator PlayEffects()
	{
		foreach (GameObject effect in runeEffects)
		{
			yield return new WaitForSeconds(0.8f);
			EffectPlay(effect);
		}
		
		yield return new WaitForSeconds(1.5f);
		foreach (GameObject effect in completeItemEffects)
		{
			EffectPlay(effect);
		}
		
		yield return new WaitForSeconds(1.2f);
		// Masks are taken down only after the last wait, so the screen stays blocked for the whole
		// animation.
		SetMaskAll(false, true);
		
		foreach (GameObject effect in completeItemEffects)
		{
			EffectStop(effect);
		}
		
		foreach (GameObject effect in runeEffects)
		{
			EffectStop(effect);
		}
		// Cleared before the return to the inventory, so the screen is idle again by the time
		// Enter runs.
		_isInsertingRune = false;
		
		_uiInventory.Enter();
		_uiInventory.UpdatePlayerSCDisplay();
	}
	
	public void Enter(UIInventoryItem uIInventoryItem)
	{
		_currentItem = uIInventoryItem;
	}
	
	
	void Reset()
	{
	}
	
	public void SetMaskAll(bool activeMask, bool hideMask)
	{
		_blackMaskAll.SetActive(activeMask);
	}
	
	public void Ready(List<UIInventoryItem> newItems)
	{
	}
	
	void UpdateCoinsLabel()
	{
	}
	
	void UpdateSelectRuneIconAndButton()
	{
	}
	
	/// <summary>
	/// Builds the three selection labels. With 1 rune chosen and a 3-socket item, the left label
	/// reads "OXX" inside the colour tag, and the right label reads "Inserting 1/3 Rune".
	/// </summary>
	void DoUpdateInfoWhenSelectItem(UILabel leftInfo, UILabel rightInfo, UILabel selectedInfo)
	{
		StringBuilder leftBuilder = new StringBuilder();
		// Opens an NGUI colour tag that the closing text appended below ends.
		leftBuilder.Append("Remaining Rune Slots [22B800]");
		foreach (UIInventoryItem item in _insertRuneList)
		{
			leftBuilder.Append("O");
		}
		
		// Stays 0 when no item is selected, so no "X" marks are added.
		int count = 0;
		if (_currentItem != null)
		{
			count = _currentItem._itemData._socket;
		}
		
		// Begins after the chosen runes, so "O" plus "X" fill exactly the socket count; when more
		// runes are chosen than there are sockets, no "X" is added.
		for (int i = _insertRuneList.Count; i < count; ++i)
		{
			leftBuilder.Append("X");
		}
		
		if (count != 0)
		{
			leftBuilder.Append("[-]");
		} 
		else 
		{
			leftBuilder.Append("[-]");
		}
		leftInfo.text = leftBuilder.ToString();
		
		// Reads "Inserting 0/0 Rune" when there is no item and no rune.
		rightInfo.text = "Inserting " + _insertRuneList.Count + "/" + count + " Rune";
		
		// Joins the names with commas, for example "A, B"; an empty list clears the label.
		if (_insertRuneList.Count > 0)
		{
			string name = _insertRuneList[0]._itemData._itemName;
			for (int i = 1; i < _insertRuneList.Count; ++i)
			{
				name += ", "+ _insertRuneList[i]._itemData._itemName;
			}
			selectedInfo.text = name;
		}
		else
		{
			selectedInfo.text = "";
		}
	}
	
	public void UpdateInfoWhenSelectItem(List<UIInventoryItem> itemList, UILabel leftInfo, UILabel rightInfo, UILabel selectedInfo)
	{
		_insertRuneList = itemList;
		DoUpdateInfoWhenSelectItem(leftInfo, rightInfo, selectedInfo);
	}
	
	public void Cancel()
	{
	}
	
	public void ShowItem(UIInventoryItem item)
	{
	}
	
	void UpdateItemDisplay()
	{
	}
	
	void UpdateItemPropertiesDisplay()
	{
	}
	
	void UpdateItemPropertiesDisplayBasePanel() {
	}

	void ResetLightRuneAtt() 
	{
	}
	
	void UpdateItemPropertiesDisplayResultPanel()
	{
	}
	
	private GameObject lightRuneAttLabel;
	private GameObject lightRuneIcon;
	
	void SetBaseObjectStatus(bool state)
	{
	}
	
	void SetResultObjectStatus(bool state)
	{
	}
}
